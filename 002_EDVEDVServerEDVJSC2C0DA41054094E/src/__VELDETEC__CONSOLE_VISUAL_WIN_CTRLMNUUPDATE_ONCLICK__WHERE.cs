/*
 * Builds, on each call to Where, a JScript code string that shows an OK/Cancel warning message box
 * and, if the user picks OK, sets the Value of two named server variables to true. Where pushes a
 * JScript stack frame whose slots hold the client, sender, call data, an output StringBuilder,
 * twelve helper script functions, the session, the arguments and the return value. It then calls
 * the echo helper several times, appending literal code fragments and the names of two looked-up
 * variables. The static Nested* methods back those helpers and read their context from the frame's
 * slots, not from C# parameters, so Where copies its C# locals into the frame before each call and
 * back out after it. The collected text is returned, or DBNull when the builder is still null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed handler class: the constructor attaches the instance to the parent of the
    /// variable it is built for, and Where produces the code text by running the embedded script
    /// logic against that frame layout.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text that Where's calls reproduce: echo statements that emit the message-box
        /// code, with two edvar(...).Name lookups spliced between the literal fragments.
        /// </summary>
        public static object _edvjsc_source = @"echo(""if(MessageBox.Show(\""Pour la mise à jour de Veldetec, \""\r\n\t\t+ newline + \""- La synchronisation va être arrétée.\""\r\n\t\t+ newline + \""- Téléchargez et installez la mise à jour.\""\r\n\t\t+ newline + \""- Fermez toutes les applications Veldetec,\""\r\n\t\t+ newline + \""  ainsi que les pages Web de statistiques.\""\r\n\t\t+ newline + \""- Redémarrez le serveur EDV.\""\r\n\t, \""Mise à jour de Veldetec\""\r\n\t, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)\r\n\t== DialogResult.OK){\r\n\tedvar(\"");
echo(edvar("".{VELDETEC}.CONSOLE.UPDATEJARLOT.CONFIRMED"").Name);
echo(""\"").Value = true;\r\n\tedvar(\"");
echo(edvar("".{VELDETEC}.CONSOLE.UPDATEJARLOT"").Name);
echo(""\"").Value = true;\r\n}\r\n"");";
        public const double _edvjsc_time = 1.8331867016677024e+21;
        public static int _edvjsc_line = 10808;

        /// <summary>
        /// Registers this instance as the script object of v's parent. When the parent compares
        /// JScript-equal to DBNull.Value, base.me is still assigned but jscObject is left unset and
        /// the method returns early.
        /// </summary>
        public __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent;
            // The assignment inside the cast both stores the parent for the null test below and
            // sets base.me in one step.
            base.me = (EDV.EDVServer.Variable)((object)(parent = v.Parent));
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)this);
        }

        /// <summary>
        /// Returns the local-variable array of the frame at the top of the engine's script-object
        /// stack. Inside Where, that is the 19-slot frame pushed at its start.
        /// </summary>
        private object[] StackLocals()
        {
            return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Gets the default 'this' object from the current top scope. It is passed to every
        /// LateBinding.CallValue so the helper functions run with the same receiver.
        /// </summary>
        private object DefaultThisObject()
        {
            return ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies Where's C# locals into the frame slots that the Nested* helpers read: 0 client, 1
        /// sender, 2 data, 3 output builder, 4 to 15 the helper functions in array order, 16
        /// session, 17 arguments, 18 return value. The functions array must hold at most 12
        /// entries, or slot 16 onward would be overwritten.
        /// </summary>
        private void SaveLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
        {
            object[] locals = this.StackLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            // Slot 4 must hold echo, because NestedEdvEchoCode and NestedEdvEchoCodeLinked read
            // slot 4 as the echo function.
            for (int i = 0; i < functions.Length; i++)
                locals[4 + i] = functions[i];
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = returnValue;
        }

        /// <summary>
        /// Reverse of SaveLocals for the value slots, so anything a helper wrote into the frame
        /// becomes visible in C#. The main case is slot 3: the first echo call creates the
        /// StringBuilder there. The function slots 4 to 15 are not read back.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
        {
            object[] locals = this.StackLocals();
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            returnValue = locals[18];
        }

        /// <summary>
        /// Local array of the frame just below the top of the script-object stack. The helpers use
        /// it to reach the enclosing Where frame, so their indices 0, 2, 3 and 4 follow Where's
        /// slot layout.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Local array of the top frame itself. Only NestedEdvDebugPause uses it, to reach its own
        /// seven declared slots.
        /// </summary>
        private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Produces the generated code text. Each helper call is wrapped in SaveLocals/LoadLocals
        /// because the helpers share state only through the frame. Without this, the builder that
        /// echo creates in slot 3 would never reach the C# echoCode, and the method would return
        /// DBNull. The finally block pops the frame even when a helper throws.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Held outside the try so the value stored before the frame is popped can be returned
            // afterwards.
            object returnValue = null;
            // The frame's field list fixes the slot indices that SaveLocals, LoadLocals and every
            // Nested* method hard-code. Reordering or adding entries here breaks them unless those
            // indices change too.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
            0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
            1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
            2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
            3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
            15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 
            16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 
            17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
            18) })), ((Microsoft.JScript.INeedEngine)this).GetEngine());
            try
            {
                System.Text.StringBuilder echoCode;
                // Binds the script function echo to the static NestedEcho method. The listed local
                // fields describe its own four-slot frame, and the text argument is the script
                // body shown for that function.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "echo", "NestedEcho", new System.String[] { "expr", 
                "newLine" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
                3) })), false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Each helper below is created the same way: a ScriptFunction bound to the named
                // Nested* method. Its script text shows the behaviour that method carries out.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvechocode", "NestedEdvEchoCode", new System.String[] { "pvar", 
                "args" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                5) })), false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvechocodelinked", "NestedEdvEchoCodeLinked", new System.String[] { "pvarlink", 
                "psubvar" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                5) })), false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvcodelinked", "NestedEdvCodeLinked", new System.String[] { "pvarlink", 
                "psubvar" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                4) })), false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar is the only helper this method actually calls, besides echo. It resolves
                // the two variable names spliced into the output.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvar", "NestedEdvar", new System.String[] { "varName", 
                "edvSender" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                4) })), false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvarlinked", "NestedEdvarLinked", new System.String[] { "varLinkName" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 
            0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
            1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
            2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
            3) })), false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvarvalue", "NestedEdvarValue", new System.String[] { "varName" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
            0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
            1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
            2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
            3) })), false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvarvalueserialized", "NestedEdvarValueSerialized", new System.String[] { "varName" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
            0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 
            1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
            2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
            3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
            4) })), false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvarname", "NestedEdvarName", new System.String[] { "varName", 
                "edvSender" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                4) })), false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvnew", "NestedEdvNew", new System.String[] { "source", 
                "newName" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3) })), false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvcode", "NestedEdvCode", new System.String[] { "pvar", 
                "args" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                4) })), false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The debug-pause helper is declared with its own stack frame (the HasStackFrame
                // flag on NestedEdvDebugPause). Its seven-slot layout is the one that method
                // writes through OwnLocals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMNUUPDATE_ONCLICK__WHERE).TypeHandle, "edvDebugPause", "NestedEdvDebugPause", new System.String[] { "line", 
                "localValues", 
                "thisObject" }, ((Microsoft.JScript.JSLocalField[])(new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 
                0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 
                1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 
                2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 
                3), new Microsoft.JScript.JSLocalField("msg:151", typeof(object).TypeHandle, 
                4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                6) })), true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", ((System.String)(null)), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The order must match frame slots 4 to 15 in the frame declaration above, since
                // SaveLocals stores functions[i] at slot 4+i.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
                object session;
                object arguments;
                // Late-bound property readers for "Name", one for each looked-up variable. Their
                // target object is set only after the edvar call returns.
                Microsoft.JScript.LateBinding confirmedName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding updateName = new Microsoft.JScript.LateBinding("Name");
                // Starts null; NestedEcho creates the builder on the first echo, and LoadLocals
                // brings it back from slot 3.
                echoCode = ((System.Text.StringBuilder)(null));
                // Session is the client's jsObject, or null when there is no client (a client
                // comparing JScript-equal to DBNull.Value).
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
                // Arguments come from the call data in the same way: null when edvJSData compares
                // JScript-equal to DBNull.Value.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // First fragment: opens an if on MessageBox.Show with a multi-line French notice,
                // OKCancel buttons, a warning icon and the second button as the default. It then
                // starts the first edvar(" call, whose quoted name is supplied by the next echo.
                Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), echo, new System.Object[] { @"if(MessageBox.Show(""Pour la mise à jour de Veldetec, ""
		+ newline + ""- La synchronisation va être arrétée.""
		+ newline + ""- Téléchargez et installez la mise à jour.""
		+ newline + ""- Fermez toutes les applications Veldetec,""
		+ newline + ""  ainsi que les pages Web de statistiques.""
		+ newline + ""- Redémarrez le serveur EDV.""
	, ""Mise à jour de Veldetec""
	, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
	== DialogResult.OK){
	edvar(""" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // The receiver for the echo call is captured before the edvar call runs, so both
                // calls use the same default this object.
                object confirmedThis = this.DefaultThisObject();
                object[] confirmedArgs = new object[1];
                // No sender is passed, so NestedEdvar takes the server lookup path with the
                // frame's client and call data.
                object confirmedVariable = Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.CONSOLE.UPDATEJARLOT.CONFIRMED" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                // The Name of the returned variable is read late-bound and echoed between the
                // quotes. The emitted text becomes edvar("<that name>").Value = true;.
                confirmedName.obj = Microsoft.JScript.Convert.ToObject(confirmedVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                confirmedArgs[0] = confirmedName.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(confirmedThis, echo, confirmedArgs, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Closes the first assignment and opens the second edvar(" call, which the next
                // lookup fills in the same way.
                Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), echo, new System.Object[] { @""").Value = true;
	edvar(""" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                object updateThis = this.DefaultThisObject();
                object[] updateArgs = new object[1];
                // Same pattern for the second variable. Together the two steps give code that,
                // after OK, runs two assignments of the form edvar("N").Value = true; inside the
                // if block.
                object updateVariable = Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.CONSOLE.UPDATEJARLOT" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                updateName.obj = Microsoft.JScript.Convert.ToObject(updateVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                updateArgs[0] = updateName.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(updateThis, echo, updateArgs, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Closes the second assignment and the if block. The final text is the full
                // statement, ending with a newline.
                Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), echo, new System.Object[] { @""").Value = true;
}
" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                // echoCode is null only if no echo call reached the builder. In that case the
                // method returns DBNull.Value, the script form of null.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                    // The builder is read between a Save and a Load like every other step, keeping
                    // the frame and the C# locals in step.
                    System.String code = echoCode.ToString();
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                    returnValue = code;
                }
                else
                {
                    returnValue = System.DBNull.Value;
                }
                // Stores the final return value in slot 18 before the finally block pops the
                // frame.
                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Appends one value to the shared output builder in frame slot 3. A string is kept as is;
        /// a boolean becomes "true" or "false"; a datetime and any other non-null value become
        /// their ToString result; undefined and null become "". For example, echo(true, true)
        /// appends "true" plus a line break. The builder is created on first use and written back
        /// to slot 3, so later calls and Where's LoadLocals see the same instance.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void NestedEcho(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(ParentLocals(v)[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // The cases use the JScript typeof names, so a CLR DateTime reports "datetime" and
            // takes the ToString branch.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new System.Object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A value that compares JScript-equal to DBNull.Value, which is how the
                    // script's null test is expressed, prints as an empty string rather than
                    // "null".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                        expr = "";
                    else
                    {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new System.Object[0], false, false, v);
                    }
                    break;
            }
            // First call: slot 3 is still null, so a new builder is made. It persists only because
            // of the write-back at the end of this method.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                // With newLine, the value is converted to a string and followed by
                // Environment.NewLine. Without it, the object is appended directly.
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Without this store, a builder created here would be lost and Where would end up
            // returning DBNull.
            ParentLocals(v)[3] = echoCode;
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar and echoes its result into the output. When args is null
        /// it reuses the frame's call data; otherwise it wraps args in a new EDVJSData. The C#
        /// return value stays null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String NestedEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] outerLocals = ParentLocals(v);
            System.String result = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            // Slot 4 holds the echo ScriptFunction placed there by Where's SaveLocals. ToObject2
            // converts it to a script object for the call.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v));
            // The context is written back to the frame before echo runs, because echo works
            // through the same frame slots.
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args))) }, false, false, v);
            // Reloads client, data and echo after the call, then stores them once more, so the
            // frame and this method agree on the final values.
            outerLocals = ParentLocals(v);
            edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v));
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            return result;
        }

        /// <summary>
        /// Reads the value of the variable named by pvarlink and uses its text as a variable name,
        /// adds psubvar as a suffix when needed, then echoes edvcode for that name. Example: link
        /// value ".A.B" with psubvar ".C" gives ".A.B.C". A link value of ".A.B.C" is left as is,
        /// since it already ends with ".C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void NestedEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            object[] outerLocals = ParentLocals(v);
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is converted with a late-bound ToString, so any value
            // type can serve as a name.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringCall.Call(new System.Object[0], false, false, v);
            // Script truthiness decides here: a null or empty psubvar skips the suffix step
            // entirely.
            if (((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))
            {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new System.Object[] { psubvar }, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // The context goes back into the frame before echo runs and is reloaded after, as in
            // NestedEdvEchoCode.
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
            outerLocals = ParentLocals(v);
            edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v));
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
        }

        /// <summary>
        /// Like NestedEdvEchoCodeLinked, but it returns edvcode's result instead of echoing it. It
        /// always appends psubvar, with no EndsWith check. Example: link value ".A.B" with psubvar
        /// ".B" gives ".A.B.B". A null psubvar adds nothing, because C# string concatenation treats
        /// null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object NestedEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            object[] outerLocals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable NestedEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            // Every Nested* method reads client and data from slots 0 and 2 of the enclosing frame
            // and writes them back before returning.
            object[] outerLocals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            // A sender that is present is searched by name through its indexer. Otherwise the
            // server resolves the name for the frame's client and call data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Two-step lookup: the first variable's Value, as text, is the name of the variable that
        /// is returned. Example: if variable ".L" holds ".X.Y", the result is the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable NestedEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            object[] outerLocals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the raw Value of the named variable, looked up through the server with the
        /// frame's context.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object NestedEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            object[] outerLocals = ParentLocals(v);
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array result is replaced by
        /// DBNull.Value (script null). A scalar or string value passes through unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object NestedEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            object[] outerLocals = ParentLocals(v);
            object value;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // IsArray is read late-bound from the Type that GetType returns, then converted to a
            // boolean with script rules.
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Same two lookup paths as NestedEdvar, but it returns only the variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String NestedEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            object[] outerLocals = ParentLocals(v);
            System.String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Builds a variable from the model source. Without newName, the FromModel result is
        /// returned as is; with newName, the client clones that result under the new name. Only
        /// slot 0 is used, since no call data is involved.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable NestedEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)ParentLocals(v)[0]);
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar. A null args reuses the frame's call data; otherwise a
        /// fresh EDVJSData wraps args for this call only, and slot 2 is left unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object NestedEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            object[] outerLocals = ParentLocals(v);
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)outerLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)outerLocals[2]);
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            outerLocals = ParentLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Pause loop for debugging. EDVDebug.Pause receives the debug id, the line, the current
        /// values and a this object. While it returns text, that text is evaluated and the result
        /// becomes localValues for the next pause. An exception becomes the string "Error : " plus
        /// the message. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void NestedEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, object localValues, object thisObject)
        {
            System.Object msg = null, returnValue = null;
            System.String toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)ParentLocals(v)[2]);
            // The debug id is 0 when there is no call data. A null or DBNull thisObject falls back
            // to the function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? @this : thisObject))) != null)
            {
                try
                {
                    // Before eval, the current values are stored in the parent and own frame slots
                    // so the evaluated text can read them. After eval, they are reloaded, since
                    // the text may assign to them.
                    ParentLocals(v)[2] = edvJSData;
                    object[] locals = OwnLocals(v);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)ParentLocals(v)[2]);
                    locals = OwnLocals(v);
                    line = ((System.Int32)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)locals[6]);
                    // Overwrites whatever the evaluated text put into localValues with the
                    // evaluation result itself, which is what the next Pause call shows.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // The caught exception is turned into its JScript value. Only its string form
                    // is passed on, in localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the final values are stored back into both frames so they match the
            // method's last state.
            ParentLocals(v)[2] = edvJSData;
            object[] finalLocals = OwnLocals(v);
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
