/*
 * When the CLIENTRELATIONS.OPEN variable is changing, ValueFromScript builds a grid for the
 * current client: one row and four columns for each station in SYSTEM.POSTES. It fills the cells
 * from the SYNCHRO.RELATIONS rows and deletes relation rows that point to a station outside the
 * grid. It then stores the grid in CLIENTRELATIONS and sets OPEN back to false. The body runs
 * inside a JScript stack frame whose 21 slots mirror the script variables. The static Script*
 * methods are the bodies of the script helper functions registered in that frame; most read
 * edvClient and edvJSData from the caller frame's slots 0 and 2 and write them back before
 * returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Handler object for one server variable; an instance attaches itself to the variable it is
    /// built for, and ValueFromScript holds all of the work.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING : JSCVariable {
		
		/// <summary>
		/// Script text for this handler as a string; the static constructor assigns it once.
		/// </summary>
		public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668237e+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, and sets both static fields.
		/// </summary>
		static __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN\").Changing) {\r\n\r\nvar client = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\nvar local = edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value;\r\nvar dt = new DataTable();\r\n\tdt.TableName = \"Relations \" + client + \" croisées\";\r\n\r\n\tdt.Columns.Add(\"Local\").ReadOnly = true;\r\n\tdt.Columns.Add(\"Nom\").ReadOnly = true;\r\n\r\n\tfor(var poste in edvar(\".{VELDETEC}.SYSTEM.POSTES\").Select(\"IdClient = '\" + client + \"'\", \"IdChai, IdPoste\")){\r\n\t\tdt.Columns.Add(poste[\"IdClient\"] + \".\" + poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"], System.Type.GetType(\"Boolean\"));\r\n\t\tdt.Columns.Add(\"Follow \" + poste[\"IdClient\"] + \".\" + poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"], System.Type.GetType(\"Boolean\"));\r\n\t\tdt.Columns.Add(\"Media \" + poste[\"IdClient\"] + \".\" + poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"]);\r\n\t\tdt.Columns.Add(\"Directions \" + poste[\"IdClient\"] + \".\" + poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"]);\r\n\t}\r\n\r\n\tfor(var poste in edvar(\".{VELDETEC}.SYSTEM.POSTES\").Select(\"IdClient = '\" + client + \"'\", \"IdChai, IdPoste\")){\r\n\t\tvar newRow : DataRow= dt.NewRow();\r\n\t\tnewRow[\"Local\"] = poste[\"IdClient\"] + \".\" + poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"];\r\n\t\tnewRow[\"Nom\"] = poste[\"IdChai\"] + \".\" + poste[\"IdPoste\"] + \" - \" + poste[\"Nom\"];\r\n\t\tfor(var dest in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Select(\"Local = '\" + newRow[\"Local\"] + \"'\", \"Distant\"))\r\n\t\t\tif (dt.Columns.Contains(dest[\"Distant\"])){\r\n\t\t\t\t\r\n\t\t\t\tnewRow[dest[\"Distant\"]] = dest[\"Enabled\"];\r\n\t\t\t\tnewRow[\"Media \" + dest[\"Distant\"]] = dest[\"Media\"];\r\n\t\t\t\tnewRow[\"Follow \" + dest[\"Distant\"]] = dest[\"Follow\"];\r\n\t\t\t\tnewRow[\"Directions \" + dest[\"Distant\"]] = dest[\"Directions\"];\r\n\t\t\t}\r\n\t\t\telse\r\n\t\t\t\t(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value).Rows.Remove(dest);\r\n\t\tdt.Rows.Add(newRow);\r\n\t}\r\n\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS\").Value = dt;\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN\").Value = false;\r\n\r\n}\r\n";
			_edvjsc_line = 50065;
		}
		
		/// <summary>
		/// Links this handler to the variable v by setting v.jscObject, so the variable can reach
		/// it later; edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			// me is assigned inside the comparison, so it holds v even on the early return; a v
			// that compares JScript-equal to DBNull.Value is never linked back to this handler.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Pushes a 21-slot frame, registers the helper functions, runs the grid-building body when
		/// OPEN is changing and always pops the frame; the result stays null because nothing writes
		/// slot 20.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// These start as null so they can be copied into frame slots 14 to 20 before the body
			// assigns them.
			Object client = null;
			Object local = null;
			DataTable dt = null;
			Object poste = null;
			DataRow newRow = null;
			Object dest = null;
			Object returnValue = null;
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// The index in each JSLocalField must match the locals[...] writes below and the
			// ParentLocals reads in the nested methods (0 for edvClient, 2 for edvJSData);
			// renumbering or reordering a slot breaks those helpers.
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
						new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), 
						new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), 
						new Microsoft.JScript.JSLocalField("client", typeof(Object).TypeHandle, 14), 
						new Microsoft.JScript.JSLocalField("local", typeof(Object).TypeHandle, 15), 
						new Microsoft.JScript.JSLocalField("dt", typeof(DataTable).TypeHandle, 16), 
						new Microsoft.JScript.JSLocalField("poste", typeof(Object).TypeHandle, 17), 
						new Microsoft.JScript.JSLocalField("newRow", typeof(DataRow).TypeHandle, 18), 
						new Microsoft.JScript.JSLocalField("dest", typeof(Object).TypeHandle, 19), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 20)
					}, engine);
			// The finally block pops the frame pushed above, so the engine stack stays balanced
			// even when a Select, Columns.Add or a script call throws.
			try {
				// Each declaration binds a script-visible name to a static method of this class by
				// name, with its parameter names, its local slot layout and its script text. The
				// resulting ScriptFunction is stored in this frame so script code and
				// ScriptCallFunction can invoke it.
				Microsoft.JScript.ScriptFunction edvcodelinked =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvcodelinked", 
						"ScriptEdvCodeLinked", new string[] {
								"pvarlink", 
								"psubvar"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
						null, 
						engine);
				// edvar is the helper the body uses for every variable lookup; it delegates to
				// ScriptEdvar, and its optional second argument selects a lookup on a sender
				// variable.
				Microsoft.JScript.ScriptFunction edvar =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvar", 
						"ScriptEdvar", new string[] {
								"varName", 
								"edvSender"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
						null, 
						engine);
				// edvarlinked resolves one level of indirection through ScriptEdvarLinked.
				Microsoft.JScript.ScriptFunction edvarlinked =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvarlinked", 
						"ScriptEdvarLinked", new string[] {
								"varLinkName"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
						null, 
						engine);
				// edvarvalue returns only the Value of the named variable, through
				// ScriptEdvarValue.
				Microsoft.JScript.ScriptFunction edvarvalue =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvarvalue", 
						"ScriptEdvarValue", new string[] {
								"varName"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
						null, 
						engine);
				// edvarvalueserialized maps to ScriptEdvarValueSerialized, which screens out
				// array-typed serialized values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvarvalueserialized", 
						"ScriptEdvarValueSerialized", new string[] {
								"varName"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, 
						"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
						null, 
						engine);
				// edvarname returns the variable's Name, from the sender when one is given.
				Microsoft.JScript.ScriptFunction edvarname =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvarname", 
						"ScriptEdvarName", new string[] {
								"varName", 
								"edvSender"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
						null, 
						engine);
				// edvnew builds a variable from a model; its layout has no edvJSData slot, because
				// ScriptEdvNew only uses the client.
				Microsoft.JScript.ScriptFunction edvnew =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvnew", 
						"ScriptEdvNew", new string[] {
								"source", 
								"newName"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
							}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
						null, 
						engine);
				// edvcode runs code for a variable, with either the current data or new data built
				// from args.
				Microsoft.JScript.ScriptFunction edvcode =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvcode", 
						"ScriptEdvCode", new string[] {
								"pvar", 
								"args"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
						null, 
						engine);
				// This declaration passes true where the others pass false, which matches the
				// HasStackFrame flag on ScriptEdvDebugPause; that method reads and writes its own
				// frame slots 0 to 6.
				Microsoft.JScript.ScriptFunction edvDebugPause =
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_OPEN_ONCHECKING).TypeHandle, 
						"edvDebugPause", 
						"ScriptEdvDebugPause", new string[] {
								"line", 
								"localValues", 
								"thisObject"
							}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("msg:659", typeof(Object).TypeHandle, 4), 
								new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
							}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
						null, 
						engine);
				// There is one LateBinding per member access site, because ScriptGetMember,
				// ScriptSetMember and ScriptCallMember overwrite binding.obj on each use; the
				// three Value bindings for different variables are kept separate for the same
				// reason.
				LateBinding openChanging = new LateBinding("Changing");
				LateBinding clientValue = new LateBinding("Value");
				LateBinding keyValue = new LateBinding("Value");
				LateBinding postesSelect = new LateBinding("Select");
				LateBinding rowPostesSelect = new LateBinding("Select");
				LateBinding relationsSelect = new LateBinding("Select");
				LateBinding relationsValue = new LateBinding("Value");
				LateBinding relationsRows = new LateBinding("Rows");
				LateBinding rowsRemove = new LateBinding("Remove");
				LateBinding visualValue = new LateBinding("Value");
				LateBinding openValue = new LateBinding("Value");
				// session and arguments become null when their source compares JScript-equal to
				// DBNull.Value; otherwise they take the client's jsObject and the data's
				// Arguments.
				Object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (Object)edvClient.jsObject;
				Object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (Object)edvJSData.Arguments;
				// The top of the engine stack is the frame pushed above, so these slots are the
				// ones the nested helper methods reach through ParentLocals.
				Object[] locals =
					((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				// Slots 0 and 2 must be filled before the first edvar call, because ScriptEdvar
				// reads the client and data from them.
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
				locals[14] = client;
				locals[15] = local;
				locals[16] = dt;
				locals[17] = poste;
				locals[18] = newRow;
				locals[19] = dest;
				locals[20] = returnValue;
				// Nothing below runs unless the OPEN variable's Changing member converts to true;
				// in the other case the method returns null and changes no variable.
				if (Microsoft.JScript.Convert.ToBoolean(ScriptGetMember(openChanging, ScriptCallFunction(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN")), true)) {
					// Each script variable is written both to its C# local and to its frame slot,
					// so the frame always shows the current script state.
					locals[14] = client = ScriptGetMember(clientValue, ScriptCallFunction(edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"));
					locals[15] = local = ScriptGetMember(keyValue, ScriptCallFunction(edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY"));
					locals[16] = dt = new DataTable();
					// The table name embeds the client id; for client "C1" it is "Relations C1
					// croisées".
					dt.TableName = "Relations " + Microsoft.JScript.Convert.ToString(client, true) + " croisées";
					// Local and Nom are filled on each detached row before Rows.Add, which
					// ReadOnly allows; once a row is added, these two cells can no longer be
					// edited in the grid.
					dt.Columns.Add("Local").ReadOnly = true;
					dt.Columns.Add("Nom").ReadOnly = true;

					locals[17] = poste = null;
					// Select filters the stations by client and sorts them by IdChai, then
					// IdPoste, so the columns appear in that order. EscapeFilterValue doubles
					// apostrophes: client O'K gives the filter IdClient = 'O''K'.
					IEnumerator postes = ScriptEnumerate(ScriptCallMember(postesSelect, ScriptCallFunction(edvar, ".{VELDETEC}.SYSTEM.POSTES"), new object[] {
								"IdClient = '" + EscapeFilterValue(Microsoft.JScript.Convert.ToString(client, true)) + "'", 
								"IdChai, IdPoste"}));
					// Each station adds four columns named after its key. For key C1.3.7 they are
					// C1.3.7 (bool, the Enabled flag), Follow C1.3.7 (bool), Media C1.3.7 and
					// Directions C1.3.7 (string by default). Two stations with the same key make
					// Columns.Add throw DuplicateNameException.
					while (postes.MoveNext()) {
						locals[17] = poste = postes.Current;
						dt.Columns.Add(ScriptPosteKey(poste), typeof(bool));
						dt.Columns.Add("Follow " + ScriptPosteKey(poste), typeof(bool));
						dt.Columns.Add("Media " + ScriptPosteKey(poste));
						dt.Columns.Add("Directions " + ScriptPosteKey(poste));
					}
					locals[17] = poste = null;

					// A second, identical Select gives one row per station, so the grid is square:
					// row keys and column keys come from the same set of stations.
					IEnumerator rowPostes = ScriptEnumerate(ScriptCallMember(rowPostesSelect, ScriptCallFunction(edvar, ".{VELDETEC}.SYSTEM.POSTES"), new object[] {
								"IdClient = '" + EscapeFilterValue(Microsoft.JScript.Convert.ToString(client, true)) + "'", 
								"IdChai, IdPoste"}));
					while (rowPostes.MoveNext()) {
						locals[17] = poste = rowPostes.Current;
						locals[18] = newRow = dt.NewRow();
						// Local holds the same key as the station's column name, so a relation
						// whose Distant equals another station's key lands in that station's
						// columns.
						newRow["Local"] = ScriptPosteKey(poste);
						// Nom reads IdChai.IdPoste - Nom; IdChai 3, IdPoste 7 and Nom Press give
						// "3.7 - Press".
						newRow["Nom"] = ScriptGetItemString(poste, "IdChai") + "." + ScriptGetItemString(poste, "IdPoste") + " - " + ScriptGetItemString(poste, "Nom");
						locals[19] = dest = null;
						// This station's relations, selected by Local and sorted by Distant; the
						// key is escaped like the client id above.
						IEnumerator dests = ScriptEnumerate(ScriptCallMember(relationsSelect, ScriptCallFunction(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS"), new object[] {
									"Local = '" + EscapeFilterValue(Microsoft.JScript.Convert.ToString(newRow["Local"], true)) + "'", 
									"Distant"}));
						while (dests.MoveNext()) {
							locals[19] = dest = dests.Current;
							String distant = ScriptGetItemString(dest, "Distant");
							// Only relations whose Distant is a column of this grid fill cells;
							// the other four columns of the row stay DBNull when no relation
							// matches.
							if (dt.Columns.Contains(distant)) {
								// The relation's Enabled, Media, Follow and Directions fields go
								// into the four columns for that Distant; the DataRow setter
								// converts them to the column types.
								newRow[distant] = ScriptGetItem(dest, "Enabled");
								newRow["Media " + distant] = ScriptGetItem(dest, "Media");
								newRow["Follow " + distant] = ScriptGetItem(dest, "Follow");
								newRow["Directions " + distant] = ScriptGetItem(dest, "Directions");
							}
							else {
								// A relation whose Distant names no station of this client is
								// deleted from the RELATIONS variable's table, through the
								// late-bound Rows.Remove with the relation row itself.
								Object relationsTable = ScriptGetMember(relationsValue, ScriptCallFunction(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS"));
								ScriptCallMember(rowsRemove, ScriptGetMember(relationsRows, relationsTable), new object[] {
											dest});
							}
						}
						// The row is added only after all of its cells are set, while Local and
						// Nom are still writable.
						dt.Rows.Add(newRow);
					}

					// The finished table is published first; only then is OPEN set to false.
					ScriptSetMember(visualValue, ScriptCallFunction(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS"), dt);
					ScriptSetMember(openValue, ScriptCallFunction(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN"), false);
				}
				// Nothing in the body writes slot 20, so this stays null.
				returnValue = locals[20];
			}
			finally {
				// Pops the frame pushed at the start of ValueFromScript.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Calls a script function with a single string argument and the default this object of the
		/// top activation object; it must run while ValueFromScript's frame is on top. Because only
		/// one argument is passed, ScriptEdvar receives no sender and looks the name up on the
		/// server.
		/// </summary>
		private Object ScriptCallFunction(Microsoft.JScript.ScriptFunction function, String argument) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			return LateBinding.CallValue(
				((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), 
				function, new object[] {
						argument
					}, false, false, engine);
		}
		
		/// <summary>
		/// The brackets flag is true, so this performs the indexed read target[key], for example
		/// poste["IdChai"] on a row returned by Select.
		/// </summary>
		private Object ScriptGetItem(Object target, String key) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			return LateBinding.CallValue(
				((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), 
				target, new object[] {
						key
					}, false, true, engine);
		}
		
		/// <summary>
		/// Converts an indexed value with JScript string rules, so numeric ids join into keys as
		/// text.
		/// </summary>
		private String ScriptGetItemString(Object target, String key) {
			return Microsoft.JScript.Convert.ToString(ScriptGetItem(target, key), true);
		}
		
		/// <summary>
		/// Builds the station key IdClient.IdChai.IdPoste, for example C1.3.7; it is used both as a
		/// column name and as the Local cell value.
		/// </summary>
		private String ScriptPosteKey(Object poste) {
			return ScriptGetItemString(poste, "IdClient") + "." + ScriptGetItemString(poste, "IdChai") + "." + ScriptGetItemString(poste, "IdPoste");
		}
		
		/// <summary>
		/// Points the shared binding at target, converted to a JScript object, and reads the bound
		/// member.
		/// </summary>
		private Object ScriptGetMember(LateBinding binding, Object target) {
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Same as ScriptGetMember, but assigns value to the bound member.
		/// </summary>
		private void ScriptSetMember(LateBinding binding, Object target, Object value) {
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			binding.SetValue(value);
		}
		
		/// <summary>
		/// Calls the bound member on target with the given arguments, as an ordinary method call
		/// rather than a constructor or indexer call.
		/// </summary>
		private Object ScriptCallMember(LateBinding binding, Object target, Object[] arguments) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
		
		/// <summary>
		/// Enumerates a value with JScript for-in rules; the body uses it on Select results and
		/// treats each item as a row.
		/// </summary>
		private IEnumerator ScriptEnumerate(Object collection) {
			return ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
		}
		
		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted DataTable filter literal; null
		/// passes through unchanged.
		/// </summary>
		private static String EscapeFilterValue(String value) {
			return value == null ? value : value.Replace("'", "''");
		}
		
		/// <summary>
		/// Returns the local slots of the frame that is the parent of the top of the engine stack,
		/// where the nested helpers expect edvClient at slot 0 and edvJSData at slot 2.
		/// </summary>
		private static Object[] ParentLocals(VsaEngine v) {
			return ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
		}
		
		/// <summary>
		/// Writes the client and data back to slots 0 and 2 after a helper's call; slot 1 is left
		/// as it is.
		/// </summary>
		private static void StoreParentLocals(VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			Object[] parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}
		
		/// <summary>
		/// Reads pvarlink's Value, turns it to text through a late-bound ToString, appends psubvar
		/// and runs edvcode on the result. For a Value of A.B and a psubvar of .C, the code for
		/// A.B.C runs.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object ScriptEdvCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar) {
			Object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			Object result = EDV.EDVServer.edvServer.edvcode((Object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// When a sender is given, the name is looked up on that sender; otherwise the server
		/// resolves it with the current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ScriptEdvar(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] parentLocals = ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// The named variable's Value, as text, is itself a variable name, and the variable it
		/// names is returned; for example, when LINK holds X.Y, X.Y is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ScriptEdvarLinked(Object @this, VsaEngine v, String varLinkName) {
			Object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Returns the resolved variable's Value as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object ScriptEdvarValue(Object @this, VsaEngine v, String varName) {
			Object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Reads ValueSerialized and checks GetType().IsArray through late binding; an array-typed
		/// value yields DBNull.Value, and anything else is returned unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object ScriptEdvarValueSerialized(Object @this, VsaEngine v, String varName) {
			Object[] parentLocals = ParentLocals(v);
			Object value;
			Object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Same lookup rule as ScriptEdvar, but returns the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String ScriptEdvarName(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] parentLocals = ParentLocals(v);
			String result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Without newName, returns Variable.FromModel(source); with newName, the client clones
		/// that model under the new name. Only slot 0 is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ScriptEdvNew(Object @this, VsaEngine v, Object source, String newName) {
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocals(v)[0]));
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// A null args reuses the caller's edvJSData; otherwise a new EDVJSData is built from args
		/// for this call only.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object ScriptEdvCode(Object @this, VsaEngine v, Object pvar, Object args) {
			Object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Loops while EDVDebug.Pause returns text to evaluate. Each text is evaluated in this
		/// frame, and its result, or "Error : " with the message, becomes the localValues passed to
		/// the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void ScriptEdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject) {
			Object message = null;
			Object returnValue = null;
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
			Object[] locals;
			// The debug id is 0 when edvJSData compares equal to DBNull.Value; a null or DBNull
			// thisObject falls back to @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value) ? @this : thisObject)) != null) {
				try {
					// The current values are copied into the parent slot 2 and this frame's slots
					// 0 to 6 first, so the evaluated text can see and assign them.
					ParentLocals(v)[2] = edvJSData;
					locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// They are read back after evaluation, because the evaluated text may have
					// changed any of these slots.
					edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
					locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
					// The evaluation result replaces the localValues just read from slot 1.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A thrown exception becomes its JScript value, and its text is shown as the
					// next localValues.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop ends, the final values are written back to the parent slot 2 and this
			// frame's slots.
			ParentLocals(v)[2] = edvJSData;
			locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
