/*
 * When the NEWROW variable of the .{VELDETEC} COOPERATEUR table is changing and its value is
 * truthy, this code sets DTMAXID.OPEN, takes the NewId of the first row of DTMAXID, pads a
 * one-character id with a leading zero and writes it to ROW.ID, sets ROW.NOM to "Nouveau", copies
 * ROWSCOUNT into ROW, and then sets DTMAXID.CLOSE. ValueFromScript carries out the script text
 * held in _edvjsc_source, reaching each variable through the edvar helper and late-bound member
 * access. It pushes a 16-slot stack frame and keeps a matching locals array. Before each edvar
 * call it stores the array into the frame, and after the call it loads the array back. The static
 * Edv* methods implement the declared helper functions: each one reads the client and the script
 * data from the caller's frame and writes them back before it returns.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable]
    public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {

		/// <summary>
		/// Script text whose steps ValueFromScript carries out. It first checks Changing and then
		/// Value on NEWROW, so Value is read only when Changing is truthy.
		/// </summary>
		public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM\").Value=\"Nouveau\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROWSCOUNT\").Value;\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";

        public const double _edvjsc_time = 1.8331867016656726e+21;

        public static int _edvjsc_line = 26762;

		private void InitializeInstance()
		{
		}

        /// <summary>
        /// Binds the variable v to this instance through the inherited field me, and sets the
        /// variable's jscObject to point back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeInstance();
			
            // The assignment to me happens inside the comparison, so me holds v even when the
            // method returns early. On that early return, which happens when v equals DBNull.Value
            // under JScript equality, only the jscObject back-link is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
                return;

            me.jscObject = this;
        }

		// Value changed function
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
		// Pushes a frame with 16 named slots: parameters in 0–2, the nine helper functions in
		// 3–11, session in 12, arguments in 13, lNewId in 14 and the return value in 15. The
		// locals array below uses the same indexes, and the finally block pops this frame.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lNewId", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15) }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// C# copy of the frame slots. StoreLocals and LoadLocals keep it in step with the frame
		// around each call that may run script code.
		System.Object[] locals = new System.Object[16];
		try{

			// edvcodelinked(pvarlink, psubvar) reads the value of variable pvarlink as a string
			// and appends psubvar. It then runs edvServer.edvcode on the resulting name. For
			// example, a link value ".A" with psubvar ".B" runs code ".A.B". The work is done by
			// EdvCodeLinked.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvar(varName, edvSender) returns edvSender[varName] when a sender is given;
			// otherwise it looks up varName through edvServer with the current client and script
			// data. The work is done by EdvVar, and CallEdvar invokes it from slot 4.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvarlinked follows one level of indirection: the value of variable varLinkName, as
			// a string, is the name of the variable it returns.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvarvalue returns the Value of the named variable directly.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvarvalueserialized returns the variable's ValueSerialized unless its runtime type
			// is an array. For an array, the script returns null and EdvVarValueSerialized returns
			// DBNull.Value.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvarname returns the Name of the variable found the same way edvar finds it, either
			// through the sender or through edvServer.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvnew builds a variable from a model source. When newName is given, it also clones
			// that variable under the new name through the client.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvcode runs edvServer.edvcode with the current script data. When args is supplied,
			// it wraps args in a new EDVJSData instead.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			// edvDebugPause hands control to EDVDebug.Pause and evaluates each string it returns,
			// until Pause returns null. This declaration is the only one whose fourth argument is
			// true, and its work is done by EdvDebugPause.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:364", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();

			// There is one LateBinding per member access in the script. Each one gets its target
			// object assigned just before use, and then it reads, sets or calls that member.
			Microsoft.JScript.LateBinding newRowChanging = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding newRowValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding maxIdValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding rowsAccess = new Microsoft.JScript.LateBinding("Rows");
			Microsoft.JScript.LateBinding itemAccess = new Microsoft.JScript.LateBinding("Item");
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding lengthAccess = new Microsoft.JScript.LateBinding("Length");
			// JScript == comparison used for the lNewId.Length == 1 test, so a numeric 1 from
			// Length compares by JScript rules.
			Microsoft.JScript.Equality lengthEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding rowNameValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding rowValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding rowsCountValue = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");
			// session is the client's jsObject. It is null when edvClient equals DBNull.Value
			// under JScript equality.
			System.Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)?edvClient.jsObject:null);
			// arguments holds the Arguments of edvJSData, following the same DBNull rule as
			// session.
			System.Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.Arguments:null);

			// Fills slots 0–13 in the order declared by the pushed frame. Slots 14 and 15 stay
			// empty until lNewId is assigned.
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

			// First operand of the && in the script: the Changing member of the NEWROW variable.
			newRowChanging.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), engine);
			if (Microsoft.JScript.Convert.ToBoolean(newRowChanging.GetNonMissingValue(), true))
			{
				// NEWROW is fetched again through edvar rather than reused, matching the script,
				// which calls edvar once per operand.
				newRowValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), engine);
				if (Microsoft.JScript.Convert.ToBoolean(newRowValue.GetNonMissingValue(), true))
				{
					// OPEN is set to true before the DTMAXID value is read below. The script keeps
					// this order, and CLOSE is set only after every ROW variable has been written.
					openValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID.OPEN"), engine);
					openValue.SetValue(true);

					maxIdValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID"), engine);
					rowsAccess.obj = Microsoft.JScript.Convert.ToObject(maxIdValue.GetNonMissingValue(), engine);
					// Calls Rows with index 0 on the DTMAXID value, which gives the first row of
					// the result.
					System.Object firstRow = rowsAccess.Call(new System.Object[] { 0 }, false, true, engine);
					// Reloads parameter and tail slots from the frame, since a late-bound call may
					// run script code that changes them. The same reload follows the later
					// late-bound calls.
					this.LoadLocals(locals);
					itemAccess.obj = Microsoft.JScript.Convert.ToObject(firstRow, engine);
					// Reads the NewId column of that first row through its Item member.
					System.Object newIdCell = itemAccess.Call(new System.Object[] { "NewId" }, false, true, engine);
					this.LoadLocals(locals);
					// The NewId cell is turned into a string, either by the CLR ToString or by a
					// late-bound ToString call. Slot 14 (lNewId) then holds that string.
					System.Object newId;
					if (newIdCell != null)
						newId = newIdCell.ToString();
					else
					{
						toStringCall.obj = Microsoft.JScript.Convert.ToObject(newIdCell, engine);
						newId = toStringCall.Call(new System.Object[0], false, false, engine);
					}
					this.LoadLocals(locals);
					locals[14] = newId;

					lengthAccess.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
					// A one-character id gets a leading "0", so "7" becomes "07". An id of "12"
					// has Length 2 and is kept as it is, and "123" also stays unchanged.
					if (lengthEquality.EvaluateEquality(lengthAccess.GetNonMissingValue(), 1))
						locals[14] = string.Concat("0", Microsoft.JScript.Convert.ToString(locals[14], true));

					// The padded id is written to ROW.ID. This has to come after the padding step,
					// because the value is read from slot 14 at this point.
					rowIdValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), engine);
					rowIdValue.SetValue(locals[14]);

					// The new row's NOM is set to the literal "Nouveau".
					rowNameValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM"), engine);
					rowNameValue.SetValue("Nouveau");

					rowValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW"), engine);
					rowsCountValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROWSCOUNT"), engine);
					// ROW receives whatever ROWSCOUNT holds at this moment. The assignment reads
					// ROWSCOUNT after ID and NOM have been written, not before.
					rowValue.SetValue(rowsCountValue.GetNonMissingValue());

					// CLOSE is set to true last, after every ROW variable has been written. It is
					// not set when either NEWROW test fails.
					closeValue.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW.DTMAXID.CLOSE"), engine);
					closeValue.SetValue(true);
				}
			}
			// Writes the final locals into the frame before the finally block pops it. This runs
			// only when no exception occurs.
			this.StoreLocals(locals);
		}
		finally
		{
			((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();}
			// Returns slot 15 as it was last reloaded from the frame; this method itself never
			// assigns that slot.
			return locals[15];
		}

		/// <summary>
		/// Local variable array of the frame currently on top of the engine's script-object stack,
		/// which here is the frame pushed by ValueFromScript.
		/// </summary>
		private System.Object[] CurrentLocals()
		{
			return ((Microsoft.JScript.StackFrame)(System.Object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies every slot, including the helper functions in 3–11, into the frame. This lets
		/// script code that runs next see the current values.
		/// </summary>
		private void StoreLocals(System.Object[] locals)
		{
			System.Array.Copy(locals, this.CurrentLocals(), locals.Length);
		}

		/// <summary>
		/// Reloads only the parameters (0–2) and session, arguments, lNewId and return value
		/// (12–15). The helper-function slots 3–11 are not read back.
		/// </summary>
		private void LoadLocals(System.Object[] locals)
		{
			System.Object[] frame = this.CurrentLocals();
			locals[0] = frame[0];
			locals[1] = frame[1];
			locals[2] = frame[2];
			for (int i = 12; i < 16; i++)
				locals[i] = frame[i];
		}

		/// <summary>
		/// Runs the edvar helper stored in slot 4 with one argument, the variable name. The locals
		/// are stored before the call and reloaded after it, so a change made by the script to
		/// slots 0–2 or 12–15 during the lookup carries over.
		/// </summary>
		private System.Object CallEdvar(System.Object[] locals, System.String variableName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			this.StoreLocals(locals);
			// The helper is called with the default this object of the activation object on top of
			// the stack. No sender is passed, so edvar takes the edvServer lookup path.
			System.Object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new System.Object[] { variableName }, false, false, engine);
			this.LoadLocals(locals);
			return result;
		}

		/// <summary>
		/// Local array of the frame one level below the top of the script-object stack. The nested
		/// helpers expect edvClient at index 0 and edvJSData at index 2 of this frame, matching the
		/// layout ValueFromScript pushes.
		/// </summary>
		private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		// Functions defined in the source code
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			// Reads the client and script data from the caller's frame, because the static helper
			// has no other access to them.
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The linked variable's value is converted to a string by a late-bound ToString, then
			// psubvar is appended to it. The resulting name is the code run by edvcode.
			System.Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			// Fetches the parent frame again after the edvcode call and writes back the two values
			// read at the start, so those slots hold them again whatever the call changed.
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			EDV.EDVInterfaces.IVariable result;
			// A sender that is not null under JScript equality is indexed directly by varName.
			// Otherwise the lookup goes through edvServer with the caller's client and script
			// data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			// Restores client and script data in the parent frame, as the other helpers do, before
			// returning the looked-up variable.
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// Two lookups happen here: the value of varLinkName, turned into a string, becomes the
			// name passed to the second edvar call, whose variable is returned.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// Single lookup returning the raw Value. The usual restore of slots 0 and 2 follows.
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayAccess = new Microsoft.JScript.LateBinding("IsArray");
			// ValueSerialized is read once, and both the array test and the returned result use
			// this same value.
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayAccess.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, engine), engine);
			System.Object result;
			// When the value's runtime type is an array, the result is DBNull.Value; any other
			// value is returned as it is.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayAccess.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			System.String result;
			// Same choice between sender and server as EdvVar, but only the variable's Name is
			// returned.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			// Only the client is read here, because EdvNew does not use edvJSData.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
			EDV.EDVInterfaces.IVariable result;
			// A null newName returns the variable built from the model. Otherwise the client
			// clones that variable under newName.
			if ((System.Object)newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			// Only slot 0 of the parent frame is written back.
			ParentLocals(engine)[0] = edvClient;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// A non-null args is wrapped in a new EDVJSData. A null args reuses the caller's
			// script data.
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			// These hold the eval error and the return value. They are mirrored into frame slots 4
			// and 5 around each evaluation.
			System.Object exceptionValue = null;
			System.Object returnValue = null;
			// Script data taken from the caller's frame. It supplies the debug id passed to
			// EDVDebug.Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			System.String toEval;
			System.Object[] frame;
			// Each pass hands Pause the debug id, the line, the latest result and a this object,
			// and Pause returns the next string to evaluate. The debug id is 0 when edvJSData
			// equals DBNull.Value. The this object falls back to @this when thisObject is null or
			// DBNull. The loop ends when Pause returns null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the current values are written into this function's own
					// frame (slots 0–6) and the parent's slot 2. Code run by eval can then read or
					// change line, localValues, thisObject and the script data by name.
					ParentLocals(engine)[2] = edvJSData;
					frame = ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = exceptionValue;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the string returned by Pause inside the engine. It runs in the
					// scope whose frame was just filled.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads back what the evaluated code may have changed. line is coerced to
					// Int32, and toEval is coerced to a string.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					frame = ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					exceptionValue = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues, so the next Pause call shows it.
					// For example, evaluating "1+1" passes 2 on the next pass.
					localValues = evaluated;
				}
				catch (System.Exception e)
				{
					// A failed evaluation does not end the loop. The next Pause call receives
					// "Error : " followed by the exception text as its local values.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
				}
			}
			// After Pause returns null, the final values are written back to the parent's slot 2
			// and to this frame's slots 0–6, so the caller sees whatever the evaluated code left
			// there.
			ParentLocals(engine)[2] = edvJSData;
			frame = ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = exceptionValue;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

    }
}
