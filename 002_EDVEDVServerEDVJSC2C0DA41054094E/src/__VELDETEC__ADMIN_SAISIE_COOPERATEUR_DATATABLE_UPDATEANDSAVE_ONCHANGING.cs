/*
 * Carries out a variable's change-event script on the server. The constructor links the handler to
 * one Variable, and ValueFromScript then runs the script text held in _edvjsc_source. When the
 * UPDATEANDSAVE variable is changing and its value is truthy, the script reads ROW.ID into lKey,
 * sets UPDATE and OPEN to true, writes lKey back to ROW.ID and finally sets SEARCH to true. Every
 * variable lookup goes through the nested helper edvar. Each helper reads the client from slot 0
 * and the script data from slot 2 of the calling method's engine stack frame, then writes them
 * back before returning. For that reason ValueFromScript copies all of its locals into the frame
 * before each helper call and reloads them afterwards, and it pops the frame it pushed in a
 * finally block.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Marked serializable so instances can go through .NET serialization. The three static fields
    /// below belong to the type, not to any instance, so they are not part of an instance's
    /// serialized state.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// JScript text of the handler. ValueFromScript does not read this string. It performs the
        /// same steps itself, in the same order, so editing the text here does not change what that
        /// method does. The outer &amp;&amp; short-circuits, so the Value of UPDATEANDSAVE is only
        /// looked at when its Changing member is truthy.
        /// </summary>
        public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = 1.833186701665686E+21;
        public static Int32 _edvjsc_line = 26225;

        /// <summary>
        /// Binds this handler to the variable v by storing v in base.me and, when v is present,
        /// pointing v.jscObject back at this instance. The edvClient argument is accepted but not
        /// used here. The client that matters at run time is the one passed to ValueFromScript.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            base.me = v;
            // Comparing with DBNull.Value through JScriptEquals is JScript's loose null test. A
            // null v compares equal, so the constructor returns with me left null and no back-link
            // is set. This avoids dereferencing a missing variable on the next line.
            if (Microsoft.JScript.Equality.JScriptEquals((System.Object)(base.me), System.DBNull.Value))
                return;
            // The handler is stored through its base type JSCVariable, so the variable can reach
            // it without knowing this concrete class.
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
        }
        
        /// <summary>
        /// Runs the script for the given client and script data and returns its result. The
        /// HasStackFrame flag goes with the frame pushed below, where the locals live so the nested
        /// helpers can reach them. edvSender is stored in frame slot 1 but never reaches edvar: the
        /// script passes edvar only a name, so inside edvar the sender parameter is missing. The
        /// result is whatever is in returnValue at the end. The script has no return statement, and
        /// returnValue is only ever reloaded from frame slot 15, which is filled from returnValue
        /// itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes an engine stack frame with 16 slots, numbered as listed. The helpers depend
            // on this layout: they read edvClient from slot 0 and edvJSData from slot 2 of the
            // frame one level up, so reordering these entries would make them read the wrong
            // objects. The finally block at the end pops this frame, so the engine's scope stack
            // stays balanced even when a lookup or assignment throws.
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
                new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("lKey", typeof(System.String).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

            // Holders for the nine nested function objects. Each one is built inside the try block
            // and also placed in frame slots 3 to 11, so script code running against this frame
            // can call the helpers by name.
            Microsoft.JScript.ScriptFunction __jsnested_edvcodelinked;
            Microsoft.JScript.ScriptFunction __jsnested_edvar;
            Microsoft.JScript.ScriptFunction __jsnested_edvarlinked;
            Microsoft.JScript.ScriptFunction __jsnested_edvarvalue;
            Microsoft.JScript.ScriptFunction __jsnested_edvarvalueserialized;
            Microsoft.JScript.ScriptFunction __jsnested_edvarname;
            Microsoft.JScript.ScriptFunction __jsnested_edvnew;
            Microsoft.JScript.ScriptFunction __jsnested_edvcode;
            Microsoft.JScript.ScriptFunction __jsnested_edvDebugPause;
            // The key read from ROW.ID. It stays null unless both conditions pass, and it is
            // copied into and out of slot 14 around every helper call, so it survives those calls
            // unchanged.
            System.String lKey = default(System.String);
            // Starts as null and is only ever copied to and from frame slot 15. Because the script
            // never returns a value, this is what the method hands back.
            System.Object returnValue = default(System.Object);

            try
            {
                // Builds the callable object for edvcodelinked from the static method of the same
                // name. The call passes the parameter names, the local slots (parameters first,
                // then the return value, then the captured edvClient and edvJSData) and the
                // JScript text. The helper resolves a variable whose value is a name and runs code
                // for that name plus a suffix.
                __jsnested_edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
                    "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r" + "\n" + "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds the callable object for edvar, the only helper the script actually calls.
                // With a sender it looks the name up on the sender. Without one it asks the
                // server, using the client and script data captured from this frame.
                __jsnested_edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "edvar", new System.String[] {
                    "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" + "\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r" + "\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarlinked, a two-step lookup. It reads the variable named varLinkName,
                // turns its value into a string, and then looks up the variable of that name.
                __jsnested_edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r" + "\n" + "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarvalue, which returns only the Value of the named variable rather
                // than the variable object.
                __jsnested_edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r" + "\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarvalueserialized. The extra local slot named value holds
                // ValueSerialized, so the helper can test its runtime type before returning it.
                __jsnested_edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r" + "\n" + "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r" + "\n" + "\t\t\t\tif (value.GetType().IsArray)\r" + "\n" + "\t\t\t\t\treturn null;\r" + "\n" + "\t\t\t\treturn value;\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarname, which follows the same sender-or-server choice as edvar but
                // returns the variable's Name.
                __jsnested_edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new System.String[] {
                    "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r" + "\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r" + "\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvnew. Its slot list captures edvClient but not edvJSData, because
                // creating a variable from a model and cloning it under a new name only need the
                // client.
                __jsnested_edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new System.String[] {
                    "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r" + "\n" + "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r" + "\n" + "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvcode, which runs code for pvar through the server. It uses fresh
                // script data built from args when args is given, and the caller's own script data
                // otherwise.
                __jsnested_edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new System.String[] {
                    "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r" + "\n" + "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvDebugPause. Unlike the other helpers, it is declared with slots for
                // its own locals: line, localValues, thisObject, toEval and the caught message.
                // Its static body copies these to and from the engine frame around each
                // evaluation, so evaluated text can read and change them.
                __jsnested_edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
                    "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:356", typeof(System.Object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r" + "\n" + "\t\t\t\tvar toEval : String;\r" + "\n" + "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r" + "\n" + "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r" + "\n" + "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r" + "\n" + "\t\t\t}", (System.Object)(null), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // One late-bound member access per member the script touches, in script order:
                // Changing on UPDATEANDSAVE, then six Value accesses. Those six are
                // UPDATEANDSAVE.Value, ROW.ID read, UPDATE write, OPEN write, ROW.ID write and
                // SEARCH write. Each binding gets its target object through obj just before it is
                // read or set.
                Microsoft.JScript.LateBinding __jsLateBinding10 = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding __jsLateBinding11 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __jsLateBinding12 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __jsLateBinding13 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __jsLateBinding14 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __jsLateBinding15 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __jsLateBinding16 = new Microsoft.JScript.LateBinding("Value");
                // Exposes the client's jsObject as session. When edvClient is null the loose
                // DBNull comparison is true and session is null, which avoids dereferencing a
                // missing client.
                System.Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((System.Object) (edvClient.jsObject)) : ((System.Object) (null));
                // Exposes the script data's Arguments as arguments, or null when edvJSData is
                // null, using the same loose null test as the line above.
                System.Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((System.Object) (edvJSData.Arguments)) : ((System.Object) (null));
                // Two names for the same LateBinding object. The target is assigned through one
                // name and the member is read through the other, but both act on a single
                // instance. The same pairing is repeated for each access below.
                Microsoft.JScript.LateBinding __jsLocalValue17 = __jsLateBinding10;
                Microsoft.JScript.LateBinding __jsLocalValue18 = __jsLateBinding10;
                // Gets the slot array of the frame pushed at entry and fills all 16 slots before
                // the call. The helper reads slots 0 and 2 from this array, so they must hold the
                // current client and script data at call time.
                System.Object[] localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (System.Object)(edvClient);
                localVars[1] = (System.Object)(edvSender);
                localVars[2] = (System.Object)(edvJSData);
                localVars[3] = (System.Object)(__jsnested_edvcodelinked);
                localVars[4] = (System.Object)(__jsnested_edvar);
                localVars[5] = (System.Object)(__jsnested_edvarlinked);
                localVars[6] = (System.Object)(__jsnested_edvarvalue);
                localVars[7] = (System.Object)(__jsnested_edvarvalueserialized);
                localVars[8] = (System.Object)(__jsnested_edvarname);
                localVars[9] = (System.Object)(__jsnested_edvnew);
                localVars[10] = (System.Object)(__jsnested_edvcode);
                localVars[11] = (System.Object)(__jsnested_edvDebugPause);
                localVars[12] = (System.Object)(session);
                localVars[13] = (System.Object)(arguments);
                localVars[14] = (System.String)(lKey);
                localVars[15] = (System.Object)(returnValue);
                // Calls edvar with only the variable name, using the default this object of the
                // current scope. Since no sender is passed, edvar falls through to the server
                // lookup with the client and script data taken from slots 0 and 2.
                System.Object localVar3 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                        (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATEANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals after the call, because edvar writes slots 0 and 2 back into
                // this frame before it returns. Reading all slots keeps every local consistent
                // with the frame. The same store, call and reload sequence wraps each of the six
                // later lookups.
                localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = (EDV.EDVServer.Client)localVars[0];
                edvSender = (EDV.EDVServer.Variable)localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                session = localVars[12];
                arguments = localVars[13];
                lKey = Microsoft.JScript.Convert.ToString(localVars[14], true);
                returnValue = localVars[15];
                // Points the Changing binding at the variable edvar returned, so the next line
                // reads Changing from that variable.
                __jsLocalValue18.obj = Microsoft.JScript.Convert.ToObject(localVar3, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Tests Changing with JScript truthiness: false, 0, NaN, an empty string, null and
                // undefined count as false. Nesting the second test inside this one is how the
                // script's && short-circuits. When Changing is falsy, the Value lookup below never
                // happens.
                if (Microsoft.JScript.Convert.ToBoolean(__jsLocalValue17.GetNonMissingValue(), true))
                {
                    Microsoft.JScript.LateBinding __jsLocalValue19 = __jsLateBinding11;
                    Microsoft.JScript.LateBinding __jsLocalValue20 = __jsLateBinding11;
                    System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    localVars0[0] = (System.Object)(edvClient);
                    localVars0[1] = (System.Object)(edvSender);
                    localVars0[2] = (System.Object)(edvJSData);
                    localVars0[3] = (System.Object)(__jsnested_edvcodelinked);
                    localVars0[4] = (System.Object)(__jsnested_edvar);
                    localVars0[5] = (System.Object)(__jsnested_edvarlinked);
                    localVars0[6] = (System.Object)(__jsnested_edvarvalue);
                    localVars0[7] = (System.Object)(__jsnested_edvarvalueserialized);
                    localVars0[8] = (System.Object)(__jsnested_edvarname);
                    localVars0[9] = (System.Object)(__jsnested_edvnew);
                    localVars0[10] = (System.Object)(__jsnested_edvcode);
                    localVars0[11] = (System.Object)(__jsnested_edvDebugPause);
                    localVars0[12] = (System.Object)(session);
                    localVars0[13] = (System.Object)(arguments);
                    localVars0[14] = (System.String)(lKey);
                    localVars0[15] = (System.Object)(returnValue);
                    // Looks up UPDATEANDSAVE a second time instead of reusing the earlier result,
                    // because the script writes edvar(...) twice. Each lookup goes back through
                    // the server.
                    System.Object localVar7 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                            (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATEANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    localVars0 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = (EDV.EDVServer.Client)localVars0[0];
                    edvSender = (EDV.EDVServer.Variable)localVars0[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)localVars0[2];
                    session = localVars0[12];
                    arguments = localVars0[13];
                    lKey = Microsoft.JScript.Convert.ToString(localVars0[14], true);
                    returnValue = localVars0[15];
                    // Binds the first Value access to the variable just returned.
                    __jsLocalValue20.obj = Microsoft.JScript.Convert.ToObject(localVar7, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Enters the body only when UPDATEANDSAVE.Value is truthy as well. Otherwise
                    // control skips to the final write-back, and the method ends with nothing
                    // changed.
                    if (Microsoft.JScript.Convert.ToBoolean(__jsLocalValue19.GetNonMissingValue(), true))
                    {
                        Microsoft.JScript.LateBinding __jsLocalValue21 = __jsLateBinding12;
                        Microsoft.JScript.LateBinding __jsLocalValue22 = __jsLateBinding12;
                        System.Object[] localVars1 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars1[0] = (System.Object)(edvClient);
                        localVars1[1] = (System.Object)(edvSender);
                        localVars1[2] = (System.Object)(edvJSData);
                        localVars1[3] = (System.Object)(__jsnested_edvcodelinked);
                        localVars1[4] = (System.Object)(__jsnested_edvar);
                        localVars1[5] = (System.Object)(__jsnested_edvarlinked);
                        localVars1[6] = (System.Object)(__jsnested_edvarvalue);
                        localVars1[7] = (System.Object)(__jsnested_edvarvalueserialized);
                        localVars1[8] = (System.Object)(__jsnested_edvarname);
                        localVars1[9] = (System.Object)(__jsnested_edvnew);
                        localVars1[10] = (System.Object)(__jsnested_edvcode);
                        localVars1[11] = (System.Object)(__jsnested_edvDebugPause);
                        localVars1[12] = (System.Object)(session);
                        localVars1[13] = (System.Object)(arguments);
                        localVars1[14] = (System.String)(lKey);
                        localVars1[15] = (System.Object)(returnValue);
                        // Looks up ROW.ID so its current value can be kept in lKey before UPDATE
                        // and OPEN are assigned.
                        System.Object localVar11 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                                (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars1 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = (EDV.EDVServer.Client)localVars1[0];
                        edvSender = (EDV.EDVServer.Variable)localVars1[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)localVars1[2];
                        session = localVars1[12];
                        arguments = localVars1[13];
                        lKey = Microsoft.JScript.Convert.ToString(localVars1[14], true);
                        returnValue = localVars1[15];
                        __jsLocalValue22.obj = Microsoft.JScript.Convert.ToObject(localVar11, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Stores the row key as a string. A numeric key of 42, for example, is
                        // held as "42", and that string is what is written back to ROW.ID later.
                        lKey = Microsoft.JScript.Convert.ToString(__jsLocalValue21.GetNonMissingValue(), true);
                        Microsoft.JScript.LateBinding __jsLocalValue23 = __jsLateBinding13;
                        Microsoft.JScript.LateBinding __jsLocalValue24 = __jsLateBinding13;
                        System.Object[] localVars2 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars2[0] = (System.Object)(edvClient);
                        localVars2[1] = (System.Object)(edvSender);
                        localVars2[2] = (System.Object)(edvJSData);
                        localVars2[3] = (System.Object)(__jsnested_edvcodelinked);
                        localVars2[4] = (System.Object)(__jsnested_edvar);
                        localVars2[5] = (System.Object)(__jsnested_edvarlinked);
                        localVars2[6] = (System.Object)(__jsnested_edvarvalue);
                        localVars2[7] = (System.Object)(__jsnested_edvarvalueserialized);
                        localVars2[8] = (System.Object)(__jsnested_edvarname);
                        localVars2[9] = (System.Object)(__jsnested_edvnew);
                        localVars2[10] = (System.Object)(__jsnested_edvcode);
                        localVars2[11] = (System.Object)(__jsnested_edvDebugPause);
                        localVars2[12] = (System.Object)(session);
                        localVars2[13] = (System.Object)(arguments);
                        localVars2[14] = (System.String)(lKey);
                        localVars2[15] = (System.Object)(returnValue);
                        // Looks up UPDATE. The assignment that follows sets its Value to true
                        // through the paired binding.
                        System.Object localVar15 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                                (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.UPDATE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars2 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = (EDV.EDVServer.Client)localVars2[0];
                        edvSender = (EDV.EDVServer.Variable)localVars2[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)localVars2[2];
                        session = localVars2[12];
                        arguments = localVars2[13];
                        lKey = Microsoft.JScript.Convert.ToString(localVars2[14], true);
                        returnValue = localVars2[15];
                        __jsLocalValue24.obj = Microsoft.JScript.Convert.ToObject(localVar15, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Sets UPDATE.Value to true through the late binding, which goes through
                        // the variable's Value member rather than through a field.
                        __jsLocalValue23.SetValue((System.Object)(true));
                        Microsoft.JScript.LateBinding __jsLocalValue25 = __jsLateBinding14;
                        Microsoft.JScript.LateBinding __jsLocalValue26 = __jsLateBinding14;
                        System.Object[] localVars3 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars3[0] = (System.Object)(edvClient);
                        localVars3[1] = (System.Object)(edvSender);
                        localVars3[2] = (System.Object)(edvJSData);
                        localVars3[3] = (System.Object)(__jsnested_edvcodelinked);
                        localVars3[4] = (System.Object)(__jsnested_edvar);
                        localVars3[5] = (System.Object)(__jsnested_edvarlinked);
                        localVars3[6] = (System.Object)(__jsnested_edvarvalue);
                        localVars3[7] = (System.Object)(__jsnested_edvarvalueserialized);
                        localVars3[8] = (System.Object)(__jsnested_edvarname);
                        localVars3[9] = (System.Object)(__jsnested_edvnew);
                        localVars3[10] = (System.Object)(__jsnested_edvcode);
                        localVars3[11] = (System.Object)(__jsnested_edvDebugPause);
                        localVars3[12] = (System.Object)(session);
                        localVars3[13] = (System.Object)(arguments);
                        localVars3[14] = (System.String)(lKey);
                        localVars3[15] = (System.Object)(returnValue);
                        // Looks up OPEN, the second flag the body sets after UPDATE.
                        System.Object localVar19 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                                (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars3 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = (EDV.EDVServer.Client)localVars3[0];
                        edvSender = (EDV.EDVServer.Variable)localVars3[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
                        session = localVars3[12];
                        arguments = localVars3[13];
                        lKey = Microsoft.JScript.Convert.ToString(localVars3[14], true);
                        returnValue = localVars3[15];
                        __jsLocalValue26.obj = Microsoft.JScript.Convert.ToObject(localVar19, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Sets OPEN.Value to true. This happens after UPDATE is set, matching the
                        // script's order, and before ROW.ID is written back.
                        __jsLocalValue25.SetValue((System.Object)(true));
                        Microsoft.JScript.LateBinding __jsLocalValue27 = __jsLateBinding15;
                        Microsoft.JScript.LateBinding __jsLocalValue28 = __jsLateBinding15;
                        System.Object[] localVars4 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars4[0] = (System.Object)(edvClient);
                        localVars4[1] = (System.Object)(edvSender);
                        localVars4[2] = (System.Object)(edvJSData);
                        localVars4[3] = (System.Object)(__jsnested_edvcodelinked);
                        localVars4[4] = (System.Object)(__jsnested_edvar);
                        localVars4[5] = (System.Object)(__jsnested_edvarlinked);
                        localVars4[6] = (System.Object)(__jsnested_edvarvalue);
                        localVars4[7] = (System.Object)(__jsnested_edvarvalueserialized);
                        localVars4[8] = (System.Object)(__jsnested_edvarname);
                        localVars4[9] = (System.Object)(__jsnested_edvnew);
                        localVars4[10] = (System.Object)(__jsnested_edvcode);
                        localVars4[11] = (System.Object)(__jsnested_edvDebugPause);
                        localVars4[12] = (System.Object)(session);
                        localVars4[13] = (System.Object)(arguments);
                        localVars4[14] = (System.String)(lKey);
                        localVars4[15] = (System.Object)(returnValue);
                        // Looks up ROW.ID again for the write-back. The object reached here is
                        // whatever the server returns for the name at this moment.
                        System.Object localVar23 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                                (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars4 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = (EDV.EDVServer.Client)localVars4[0];
                        edvSender = (EDV.EDVServer.Variable)localVars4[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)localVars4[2];
                        session = localVars4[12];
                        arguments = localVars4[13];
                        lKey = Microsoft.JScript.Convert.ToString(localVars4[14], true);
                        returnValue = localVars4[15];
                        __jsLocalValue28.obj = Microsoft.JScript.Convert.ToObject(localVar23, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Writes the saved key back to ROW.ID. It writes the string form, so 42
                        // read earlier goes back as "42". This runs after UPDATE and OPEN are set,
                        // so if either of those assignments changed ROW.ID, the earlier key is
                        // restored before SEARCH is set.
                        __jsLocalValue27.SetValue((System.Object)(lKey));
                        Microsoft.JScript.LateBinding __jsLocalValue29 = __jsLateBinding16;
                        Microsoft.JScript.LateBinding __jsLocalValue30 = __jsLateBinding16;
                        System.Object[] localVars5 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars5[0] = (System.Object)(edvClient);
                        localVars5[1] = (System.Object)(edvSender);
                        localVars5[2] = (System.Object)(edvJSData);
                        localVars5[3] = (System.Object)(__jsnested_edvcodelinked);
                        localVars5[4] = (System.Object)(__jsnested_edvar);
                        localVars5[5] = (System.Object)(__jsnested_edvarlinked);
                        localVars5[6] = (System.Object)(__jsnested_edvarvalue);
                        localVars5[7] = (System.Object)(__jsnested_edvarvalueserialized);
                        localVars5[8] = (System.Object)(__jsnested_edvarname);
                        localVars5[9] = (System.Object)(__jsnested_edvnew);
                        localVars5[10] = (System.Object)(__jsnested_edvcode);
                        localVars5[11] = (System.Object)(__jsnested_edvDebugPause);
                        localVars5[12] = (System.Object)(session);
                        localVars5[13] = (System.Object)(arguments);
                        localVars5[14] = (System.String)(lKey);
                        localVars5[15] = (System.Object)(returnValue);
                        // Looks up SEARCH, the last variable the body touches.
                        System.Object localVar27 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), __jsnested_edvar, (System.Object[]) new System.Object[] {
                                (System.Object)".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars5 = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = (EDV.EDVServer.Client)localVars5[0];
                        edvSender = (EDV.EDVServer.Variable)localVars5[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)localVars5[2];
                        session = localVars5[12];
                        arguments = localVars5[13];
                        lKey = Microsoft.JScript.Convert.ToString(localVars5[14], true);
                        returnValue = localVars5[15];
                        __jsLocalValue30.obj = Microsoft.JScript.Convert.ToObject(localVar27, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Sets SEARCH.Value to true. This is last, so at this point UPDATE, OPEN
                        // and ROW.ID already hold their new values.
                        __jsLocalValue29.SetValue((System.Object)(true));
                    }
                }
                // Final write-back of all locals into the frame. It runs on every path through the
                // try block, including when either condition was false, and it happens before the
                // finally block pops the frame.
                localVars = ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (System.Object)(edvClient);
                localVars[1] = (System.Object)(edvSender);
                localVars[2] = (System.Object)(edvJSData);
                localVars[3] = (System.Object)(__jsnested_edvcodelinked);
                localVars[4] = (System.Object)(__jsnested_edvar);
                localVars[5] = (System.Object)(__jsnested_edvarlinked);
                localVars[6] = (System.Object)(__jsnested_edvarvalue);
                localVars[7] = (System.Object)(__jsnested_edvarvalueserialized);
                localVars[8] = (System.Object)(__jsnested_edvarname);
                localVars[9] = (System.Object)(__jsnested_edvnew);
                localVars[10] = (System.Object)(__jsnested_edvcode);
                localVars[11] = (System.Object)(__jsnested_edvDebugPause);
                localVars[12] = (System.Object)(session);
                localVars[13] = (System.Object)(arguments);
                localVars[14] = (System.String)(lKey);
                localVars[15] = (System.Object)(returnValue);
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }

            // Returns returnValue after the frame has been popped. Nothing in the script sets a
            // return value, so this is the value reloaded from slot 15.
            return returnValue;
        }
        
        /// <summary>
        /// Static body of the script's edvcodelinked. The engine passes the this object and itself
        /// as the first two arguments. The method reads the variable named pvarlink, turns its
        /// Value into a string, appends psubvar and asks the server to run code for the combined
        /// name. For example, if pvarlink names a variable whose value is "A.B" and psubvar is
        /// ".C", edvServer.edvcode receives "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // The frame one level up is the caller's frame pushed in ValueFromScript. Slot 0 gives
            // the client and slot 2 the script data, so this relies on that frame's slot layout.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            System.Object local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            Microsoft.JScript.LateBinding __jsLateBinding31 = new Microsoft.JScript.LateBinding("ToString");
            // Binds a late-bound ToString to the linked variable's Value, so the conversion uses
            // the value's own ToString method.
            __jsLateBinding31.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Runs code for the concatenated name with the caller's client and script data, and
            // keeps the result to return after the frame write-back.
            local0 = EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(__jsLateBinding31.Call(new System.Object[] {
                    }, false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and script data back into slots 0 and 2 of the caller's frame. The
            // caller then reloads its locals from those slots.
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvar. It returns the variable called varName, taken from
        /// edvSender when one is given and from the server otherwise. The server lookup uses the
        /// client and script data found in slots 0 and 2 of the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            EDV.EDVInterfaces.IVariable local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            // JScript loose equality treats a missing argument the same as null. When the script
            // calls edvar with only a name, as ValueFromScript does, this test fails and the
            // server branch is taken.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // Resolves the name through the sender's indexer, so the lookup is relative to
                // that variable rather than going through the server.
                local0 = edvSender[varName];
            }
            else
            {
                // Server lookup, using the client and script data that belong to the call
                // currently running ValueFromScript.
                local0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }

            // Stores the client and script data back into the caller's frame, which
            // ValueFromScript reads again right after each call.
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvarlinked. It reads the variable named varLinkName and
        /// uses its value, converted with ToString, as the name of a second variable to return. For
        /// example, if LINK holds "X.Y", edvarlinked("LINK") returns the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            EDV.EDVInterfaces.IVariable local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            Microsoft.JScript.LateBinding __jsLateBinding32 = new Microsoft.JScript.LateBinding("ToString");
            // First lookup. The Value found here is only used as a name, through the late-bound
            // ToString bound on this line.
            __jsLateBinding32.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Second lookup, by the name produced from that Value. It uses the same client and
            // script data as the first lookup.
            local0 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__jsLateBinding32.Call(new System.Object[] {
                    }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvarvalue. It returns the Value of the named server
        /// variable rather than the variable itself, and writes the client and script data back as
        /// the other helpers do.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            System.Object local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            local0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvarvalueserialized. It reads ValueSerialized of the named
        /// variable and returns it, except when its runtime type is an array, in which case it
        /// returns JScript null. For example, a byte[] value gives null, while the string "abc"
        /// comes back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            System.Object local0;
            System.Object local1;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            // Two late bindings: GetType on the serialized value, then IsArray on the type that
            // call returns.
            Microsoft.JScript.LateBinding __jsLateBinding33 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding __jsLateBinding34 = new Microsoft.JScript.LateBinding("IsArray");
            local0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding __jsLocalValue31 = __jsLateBinding34;
            Microsoft.JScript.LateBinding __jsLocalValue32 = __jsLateBinding34;
            __jsLateBinding33.obj = Microsoft.JScript.Convert.ToObject(local0, v);
            // Calls GetType on the value and binds IsArray to the resulting type, so the test
            // below reads that type's IsArray member.
            __jsLocalValue32.obj = Microsoft.JScript.Convert.ToObject(__jsLateBinding33.Call(new System.Object[] {
                    }, false, false, v), v);
            // When IsArray is truthy, returns DBNull.Value, which is how JScript null is
            // represented here. Otherwise the serialized value itself is returned.
            if (Microsoft.JScript.Convert.ToBoolean(__jsLocalValue31.GetNonMissingValue(), true))
                local1 = System.DBNull.Value;
            else
                local1 = local0;
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local1;
        }
        
        /// <summary>
        /// Static body of the script's edvarname. It uses the same sender-or-server choice as
        /// edvar, but returns only the Name of the variable that is found. A call with just a name
        /// takes the server path.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            System.String local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // Name of the variable reached through the sender's indexer.
                local0 = edvSender[varName].Name;
            }
            else
            {
                // Name of the variable returned by the server for varName, using the captured
                // client and script data.
                local0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }

            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvnew. It creates a variable from the model in source with
        /// Variable.FromModel. When newName is given, it has the client clone that variable under
        /// the new name and returns the clone instead. Only the client is read from and written
        /// back to the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) (parent)).localVars[0];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            // A missing newName arrives as null, which selects the plain FromModel result without
            // cloning.
            if (newName == null)
            {
                local0 = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Clones through the client taken from slot 0 of the caller's frame, so the clone
                // belongs to the session that is running the script.
                local0 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }

            // Writes back only slot 0, because this helper does not use the script data in slot 2.
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars[0] = (System.Object)(edvClient);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvcode. It asks the server to run code for pvar with the
        /// caller's client. The script data passed along is either new data wrapping args or the
        /// caller's own data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((Microsoft.JScript.StackFrame) (parent)).localVars;
            System.Object local0;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            // A null args reuses the caller's edvJSData unchanged. Any other args is wrapped in a
            // new EDVJSData, so the code it runs sees those arguments instead of the caller's.
            local0 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
            localVars0[0] = (System.Object)(edvClient);
            localVars0[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
            return local0;
        }
        
        /// <summary>
        /// Static body of the script's edvDebugPause. It hands the current line, local values and
        /// this object to EDVDebug.Pause. While Pause returns text, it evaluates that text in the
        /// engine and feeds the result, or an error string, back to the next Pause call. It stops
        /// when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, System.Object localValues, System.Object thisObject)
        {
            // msg holds the last caught exception value. Both msg and returnValue are copied into
            // this method's own frame slots 4 and 5 around each evaluation.
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only the script data is taken from the caller's frame. Its edvDebugId is the
            // identifier passed to Pause.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (parent)).localVars[2];
            Microsoft.JScript.ScriptObject parent1 = parent.GetParent();
            // Loop test. The debug id is 0 when edvJSData is null. The object reported is
            // thisObject, unless thisObject is null or missing, in which case the helper's own
            // this is used. Pause returning null ends the loop. Any other string is the next text
            // to evaluate.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Publishes the script data into slot 2 of the caller's frame before
                    // evaluating, so evaluated text that reaches that frame sees the current
                    // value.
                    Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame) (parent2)).localVars[2] = (System.Object)(edvJSData);
                    Microsoft.JScript.ScriptObject parent3 = parent2.GetParent();
                    // Copies every local of this helper into its own frame slots 0 to 6. Evaluated
                    // text can then read or assign line, localValues, thisObject, toEval, msg,
                    // returnValue and edvJSData by name.
                    System.Object[] localVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
                    localVars[0] = (System.Object)(line);
                    localVars[1] = (System.Object)(localValues);
                    localVars[2] = (System.Object)(thisObject);
                    localVars[3] = (System.Object)(toEval);
                    localVars[4] = (System.Object)(msg);
                    localVars[5] = (System.Object)(returnValue);
                    localVars[6] = (System.Object)(edvJSData);
                    // Evaluates the returned text in this engine. Any exception it throws goes to
                    // the catch below and does not end the loop.
                    System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate((System.Object)(toEval), v);
                    Microsoft.JScript.ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
                    // Picks up the script data again from the caller's frame, since the evaluated
                    // text may have replaced it.
                    edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (parent4)).localVars[2];
                    Microsoft.JScript.ScriptObject parent5 = parent4.GetParent();
                    localVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
                    // Reloads this helper's locals from its frame. line is coerced back to Int32,
                    // because evaluated text may have assigned it a value of another type.
                    line = (Int32) Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
                    // The evaluation result replaces localValues after the reload. This value, not
                    // any localValues assignment made by the evaluated text, is what goes to the
                    // next Pause call.
                    localValues = evalResult;
                }
                catch (System.Exception exception)
                {
                    // Converts the caught exception to its JScript value. Reporting "Error : "
                    // plus that value as localValues lets the next Pause call show the failure,
                    // and the loop continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue((System.Object)(exception), v);
                    localValues = (System.Object)("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }

            // After the loop ends, writes the script data back into the caller's frame and all
            // locals into this helper's frame. Both frames then match the final values of the
            // locals.
            Microsoft.JScript.ScriptObject parent6 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) (parent6)).localVars[2] = (System.Object)(edvJSData);
            Microsoft.JScript.ScriptObject parent7 = parent6.GetParent();
            System.Object[] localVars0 = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
            localVars0[0] = (System.Object)(line);
            localVars0[1] = (System.Object)(localValues);
            localVars0[2] = (System.Object)(thisObject);
            localVars0[3] = (System.Object)(toEval);
            localVars0[4] = (System.Object)(msg);
            localVars0[5] = (System.Object)(returnValue);
            localVars0[6] = (System.Object)(edvJSData);
        }
    }
}
