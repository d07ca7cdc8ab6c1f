/*
 * Builds the text of a parameterised SQL UPDATE for a Chargement row and returns it from Where.
 * Where reads NbInfoChargnt, checks the current data-table row for columns InfoChargnt1 to
 * InfoChargntN, and emits a fixed SET list. It then adds one assignment for each of those columns
 * that is not null, and ends with the WHERE on CodeSite and NoChargement. Output collects in a
 * StringBuilder held in slot 3 of the JScript stack frame that Where pushes: the nested echo
 * function writes that slot and Where reads it back as the result. The static helpers behind echo,
 * edvar, edvcode and the rest read the client, the JS data and echo from slots 0, 2 and 4 of that
 * frame, so StoreLocals must fill the frame before any helper runs.
 */
using System;
using System.Text;

using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to a server variable. It holds only static data; per-call state lives
	/// in the stack frame that Where pushes, so output never carries over from one Where call to
	/// the next.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE : JSCVariable  {
		/// <summary>
		/// JScript text of the script whose steps Where carries out: collect the non-null
		/// InfoChargnt columns, then echo the UPDATE statement with one extra SET assignment per
		/// collected column.
		/// </summary>
		public  static  Object _edvjsc_source ="var joinTables = [];\r\nvar NbInfoChargnt : int = edv.Veldetec.NbInfoChargnt.Value;\r\nvar varInfoChargnt;\r\nfor(var i : int = 1; i <= NbInfoChargnt; i++)\r\n\tif((varInfoChargnt = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW\")[\"InfoChargnt\" + i]) != null)\r\n\t\tjoinTables.push(\"InfoChargnt\" + i);\r\necho(\"UPDATE Chargement\\r\\nSET  DateCh = @DATECH, Masse=@MASSE, Degré=@DEGRE, NoQuai=@NOQUAI\\r\\n, Métayage =@METAYAGE, Cépage=@CEPAGE\\r\\n, Qualité = @QUALITE, Sélection =@SELECTION, LieuDit=@LIEUDIT, Cuve=@CUVE, NumVoie=@NUMVOIE, IdTare=@IDTARE, DateSortie=@DATESORTIE, Operateur=@OPERATEUR, Ramassage=@RAMASSAGE\\r\\n, PeséeAuto =@PESEEAUTO, AnalyseAuto=@ANALYSEAUTO, MétayageAuto =@METAYAGEAUTO, SaisieAdmin=@SAISIEADMIN, Synchronisé =@SYNCHRONISE\\r\\n\");\r\nfor(i = 0; i < joinTables.length; i++) {\r\necho(\", \");\r\necho(joinTables[i]);\r\necho(\" = @\");\r\necho(joinTables[i].ToUpper());\r\necho(\"\\r\\n\");\r\n}\r\necho(\"WHERE CodeSite = @CODESITE\\r\\nAND NoChargement = @NOCHARGEMENT\");";
		public  const  Double _edvjsc_time =1.8331867016656367E+21;
		public  static  int _edvjsc_line = 29651;
		private void InitializeInstance()
		{
		}
		
		/// <summary>
		/// Links this object to the parent of the given variable. The script object belongs to the
		/// parent, not to the variable passed in.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// Runs before the parent lookup; it has an empty body.
			InitializeInstance();
			EDV.EDVInterfaces.IVariable parent;
			// base.me is set even when the parent turns out to be null, so the early return below
			// leaves me null and the parent unlinked.
			base.me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// JScript equality with DBNull.Value treats a null parent as equal, so a variable
			// without a parent gets no jscObject.
			if(Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Registers this instance on the parent so the parent can reach its script object.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Copies the values into the first slots of the frame, in order, so argument position n
		/// lands in slot n. The call in Where passes 20 values for slots 0 to 19, which must match
		/// the JSLocalField indexes declared when the frame is pushed; slots 20 to 22 are written
		/// later.
		/// </summary>
		private static void StoreLocals(Object[] frameLocals, params Object[] values)
		{
			Array.Copy(values, frameLocals, values.Length);
		}

		/// <summary>
		/// Marks Where as pushing its own stack frame; the helpers depend on that frame being the
		/// parent of theirs.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] 
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine is used for every late-bound call and for the stack frame push and pop.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			Object result;
			// Pushes a frame with 23 named slots. Slot positions are a contract: the helpers read
			// edvClient from 0, edvJSData from 2 and echo from 4, and Echo reads and writes
			// _echocode at 3.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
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
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("joinTables", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("NbInfoChargnt", typeof(System.Int32).TypeHandle, 19),
				new Microsoft.JScript.JSLocalField("varInfoChargnt", typeof(System.Object).TypeHandle, 20),
				new Microsoft.JScript.JSLocalField("i", typeof(System.Int32).TypeHandle, 21),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 22)}, engine);
			// The try guarantees the frame pushed above is popped even if a lookup, a coercion or
			// the loop throws.
			try {
				// Starts null; Echo creates the builder on its first call and stores it in frame
				// slot 3, not in this local.
				System.Text.StringBuilder _echocode = null;
				// Declares the script function echo and binds it to the static Echo method. The
				// field list gives echo its own slots plus _echocode at index 3, the same index
				// Where uses.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string [] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvechocode, bound to EdvEchoCode: runs a variable's code and echoes
				// its output.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvechocodelinked, bound to EdvEchoCodeLinked: follows a link variable
				// to a name, optionally adds a suffix, runs that code and echoes it.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvcodelinked, bound to EdvCodeLinked: like edvechocodelinked but
				// returns the code's result instead of echoing it, and always appends the suffix.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvar, bound to EdvVar: looks a variable up under edvSender if one is
				// given, otherwise through the server.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvarlinked, bound to EdvVarLinked: a double lookup in which the first
				// variable's value names the second.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvarvalue, bound to EdvVarValue: returns only the Value of the
				// looked-up variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvarvalueserialized, bound to EdvVarValueSerialized: returns the
				// serialized value, or null when that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvarname, bound to EdvVarName: returns the Name of the looked-up
				// variable.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvnew, bound to EdvNew: builds a variable from a model and, when a
				// name is given, clones it through the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvcode, bound to EdvCode: runs a variable's code with either the
				// current JS data or new data built from args.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Declares edvDebugPause, bound to EdvDebugPause: blocks in the debugger and
				// evaluates the expressions it returns.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:397", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// These late bindings resolve member names at run time on whatever object is set
				// into obj before each use.
				Microsoft.JScript.LateBinding veldetecMember = new Microsoft.JScript.LateBinding("Veldetec");
				Microsoft.JScript.LateBinding nbInfoChargntMember = new Microsoft.JScript.LateBinding("NbInfoChargnt");
				Microsoft.JScript.LateBinding valueMember = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding pushMember = new Microsoft.JScript.LateBinding("push");
				Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
				Microsoft.JScript.LateBinding toUpperMember = new Microsoft.JScript.LateBinding("ToUpper");
				// session is the client's jsObject, or null when there is no client.
				System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
				// arguments is the call's Arguments, or null when no JS data was passed.
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
				Microsoft.JScript.ArrayObject joinTables = Microsoft.JScript.Globals.ConstructArrayLiteral(new Object[0]);
				// Resolves edv.Veldetec.NbInfoChargnt.Value one member at a time: each binding's
				// result becomes the obj of the next.
				veldetecMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
				nbInfoChargntMember.obj = Microsoft.JScript.Convert.ToObject(veldetecMember.GetNonMissingValue(), engine);
				valueMember.obj = Microsoft.JScript.Convert.ToObject(nbInfoChargntMember.GetNonMissingValue(), engine);
				// Converts the value to Int32. A value of 0 or less makes the first loop run zero
				// times, so no InfoChargnt columns are added.
				int NbInfoChargnt = (int) Microsoft.JScript.Convert.Coerce2(valueMember.GetNonMissingValue(), System.TypeCode.Int32, false);
				Object varInfoChargnt = null;
				int i;
				// Slots of the frame pushed above; writes here are what the helpers and Echo read
				// through their parent frame.
				Object[] frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				// Must come before the first helper call, because edvar and echo read edvClient,
				// edvJSData and echo from this frame. _echocode is stored as null.
				StoreLocals(frameLocals, edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, joinTables, NbInfoChargnt);
				// Checks every index from 1 to NbInfoChargnt inclusive. For example, with
				// NbInfoChargnt = 3 and a row where only InfoChargnt1 and InfoChargnt3 are not
				// null, joinTables ends as ["InfoChargnt1", "InfoChargnt3"]. The checked increment
				// throws OverflowException if NbInfoChargnt is int.MaxValue.
				for(i = 1; i <= NbInfoChargnt; i = checked(i + 1))
				{
					// Keeps the frame's varInfoChargnt and i slots (20, 21) equal to the C# locals
					// before the iteration's calls.
					frameLocals[20] = varInfoChargnt;
					frameLocals[21] = i;
					// The global scope serves as the this object for the indexed access on the row
					// below.
					Microsoft.JScript.GlobalScope globalScope = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetGlobalScope();
					// Calls edvar without a sender, so the row is resolved through the server. It
					// is looked up again on every iteration.
					Object row = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"}, false, false, engine);
					// Indexes the row with a name such as "InfoChargnt2". The true flag makes
					// CallValue a bracket access rather than a function call.
					varInfoChargnt = Microsoft.JScript.LateBinding.CallValue(globalScope, row, new System.Object[] {"InfoChargnt" + i}, false, true, engine);
					// Refreshes slot 20 with the value just read.
					frameLocals[20] = varInfoChargnt;
					// Columns that JScript equality treats as null are skipped and add nothing to
					// the statement.
					if(!Microsoft.JScript.Equality.JScriptEquals(varInfoChargnt, System.DBNull.Value))
					{
						// push is resolved on joinTables itself, so the column name is appended in
						// index order.
						pushMember.obj = joinTables;
						Microsoft.JScript.LateBinding.CallValue(joinTables, pushMember.GetNonMissingValue(), new System.Object[] {"InfoChargnt" + i}, false, false, engine);
					}
				}
				// After the loop, i is NbInfoChargnt + 1, or 1 when the loop did not run; the
				// frame slot records that final value.
				frameLocals[21] = i;
				// Echoes the fixed part of the statement. It ends with a line break so each extra
				// assignment starts on its own line with a leading comma.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {"UPDATE Chargement\r\nSET  DateCh = @DATECH, Masse=@MASSE, Degré=@DEGRE, NoQuai=@NOQUAI\r\n, Métayage =@METAYAGE, Cépage=@CEPAGE\r\n, Qualité = @QUALITE, Sélection =@SELECTION, LieuDit=@LIEUDIT, Cuve=@CUVE, NumVoie=@NUMVOIE, IdTare=@IDTARE, DateSortie=@DATESORTIE, Operateur=@OPERATEUR, Ramassage=@RAMASSAGE\r\n, PeséeAuto =@PESEEAUTO, AnalyseAuto=@ANALYSEAUTO, MétayageAuto =@METAYAGEAUTO, SaisieAdmin=@SAISIEADMIN, Synchronisé =@SYNCHRONISE\r\n"}, false, false, engine);
				// EvaluateRelational returns a negative number when i < joinTables.length. With
				// ["InfoChargnt1", "InfoChargnt3"] this appends ", InfoChargnt1 = @INFOCHARGNT1"
				// and ", InfoChargnt3 = @INFOCHARGNT3", each followed by a line break.
				for(i = 0; lessThan.EvaluateRelational(i, joinTables.length) < 0; i = checked(i + 1))
				{
					// Slot 21 now follows the second loop's index.
					frameLocals[21] = i;
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {", "}, false, false, engine);
					// Echoes the column name exactly as collected.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {joinTables[i]}, false, false, engine);
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {" = @"}, false, false, engine);
					// The parameter name is the upper-cased column name, so "InfoChargnt3" becomes
					// @INFOCHARGNT3.
					toUpperMember.obj = Microsoft.JScript.Convert.ToObject(joinTables[i], engine);
					Object upperName = toUpperMember.Call(new System.Object[0], false, false, engine);
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {upperName}, false, false, engine);
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {"\r\n"}, false, false, engine);
				}
				frameLocals[21] = i;
				// The WHERE clause is echoed last and with no trailing line break, so the
				// statement ends right after @NOCHARGEMENT.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {"WHERE CodeSite = @CODESITE\r\nAND NoChargement = @NOCHARGEMENT"}, false, false, engine);
				// Echo stored the builder in frame slot 3, not in this local, so it is read back
				// from the frame. Without this the result would come from a null builder.
				_echocode = (System.Text.StringBuilder) frameLocals[3];
				// If echo were never called the slot would still be null and the result would be
				// JScript null. Here echo always runs at least twice, so a string is returned.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
					result = _echocode.ToString();
				else
					result = System.DBNull.Value;
				// Records the result in the frame's return-value slot.
				frameLocals[22] = result;
			}
			finally {
				// Balances the PushStackFrameForMethod call; a missing pop would leave this frame
				// as the parent seen by later script calls on the same engine.
				engine.PopScriptObject();
			}
			// Returns the full SQL text.
			return result;
		}
		/// <summary>
		/// Target of the script function echo: turns expr into text and appends it to the caller's
		/// shared builder, with a line break when newLine is true.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine) {
			// Reads the builder from slot 3 of the parent frame, which is Where's _echocode slot.
			// It is null on the first call.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[3];
			// ToString is called late-bound, so the object's own ToString runs.
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// Chooses the conversion from JScript's typeof of expr.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				// Strings are appended unchanged.
				case "string":
					break;
				case "boolean":
					// Booleans become the lowercase words "true" or "false".
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					// Date values are converted through their own ToString.
					toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toStringCall.Call(new System.Object[] {}, false, false, v);
					break;
				case "undefined":
					// undefined contributes an empty string rather than the word "undefined".
					expr = "";
					break;
				default:
					// A null value also becomes an empty string; any other value goes through
					// ToString.
					if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = toStringCall.Call(new System.Object[] {}, false, false, v);
					}
					break;
			}
			// The builder is created lazily on the first echo. The method's last line writes it
			// back to slot 3, which lets the next echo and Where's final read use the same
			// builder.
			if(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			if(newLine)
			{
				// AppendLine needs a string, so expr is converted first. Append takes the object
				// as it is.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}
		/// <summary>
		/// Target of edvechocode. It runs the code of pvar through the server with the current JS
		/// data, or with new JS data built from args when args is not null, and passes the result
		/// to echo. It always returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			// Slots 0, 2 and 4 of the parent frame hold edvClient, edvJSData and echo, as stored
			// by StoreLocals.
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			return null;
		}
		/// <summary>
		/// Target of edvechocodelinked. It reads the variable named pvarlink, takes its Value as
		/// text and uses that text as a variable name, then echoes that variable's code output. For
		/// example, a value "A.B" with psubvar ".C" gives "A.B.C", while a value already ending in
		/// ".C" is used as is.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringCall.Call(new System.Object[] {}, false, false, v);
			// A null or empty psubvar converts to false, so no suffix is checked or added.
			if((System.Boolean) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if(!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new System.Object[] {psubvar}, false, false, v), true))
				{
					// The suffix is appended only when the name does not already end with it,
					// which prevents a doubled suffix.
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		}
		/// <summary>
		/// Target of edvcodelinked. It builds the name from the link variable's Value text plus
		/// psubvar, with no suffix check, and returns the code result instead of echoing it. For
		/// example, "A.B" with ".C" gives "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// In C#, concatenating a null psubvar adds nothing, so the linked name is used alone.
			System.Object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			return result;
		}
		/// <summary>
		/// Target of edvar. When a sender is given, the name is resolved through the sender's
		/// indexer; otherwise the server resolves it with the current client and JS data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			EDV.EDVInterfaces.IVariable result;
			// JScript equality treats an undefined sender as null, so leaving out the argument
			// takes the server path.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			return result;
		}
		/// <summary>
		/// Target of edvarlinked. It performs two lookups: the Value of varLinkName, converted to
		/// text, is the name of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[] {}, false, false, v), true), edvClient, edvJSData);
			return result;
		}
		/// <summary>
		/// Target of edvarvalue. It returns the Value of the variable the server resolves from the
		/// current client and JS data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			return result;
		}
		/// <summary>
		/// Target of edvarvalueserialized. It returns the variable's ValueSerialized, except that
		/// an array value is replaced by JScript null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			Object value;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayMember = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// The IsArray test runs on the runtime type of the serialized value, so any array type
			// matches.
			isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[] {}, false, false, v), v);
			if(Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			return result;
		}
		/// <summary>
		/// Target of edvarname. Like EdvVar, it resolves the variable through the sender when one
		/// is given and returns its Name.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			System.String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			return result;
		}
		/// <summary>
		/// Target of edvnew. With no newName, it returns the variable built from the model as it
		/// is. With a newName, it clones that variable through the client under the new name. Only
		/// the client is read from the frame.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)@localVars[0];
			if(newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			return result;
		}
		/// <summary>
		/// Target of edvcode. It runs the code of pvar and returns the result, using the current JS
		/// data when args is null or new JS data built from args otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			Object[] @localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) @localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) @localVars[2];
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			return result;
		}

		/// <summary>
		/// Copies the debug loop's C# locals into its own frame slots 0 to 6, in the order declared
		/// for edvDebugPause. It also writes edvJSData into the parent frame's slot 2. Code
		/// evaluated at a pause reads these slots, so they must be current before each evaluation.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject, System.String toEval, Object msg, Object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			Object[] localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = returnValue;
			localVars[6] = edvJSData;
		}

		/// <summary>
		/// Target of edvDebugPause. It repeatedly asks the debugger for an expression, evaluates it
		/// in this function's frame, and passes the result back at the next pause. The loop ends
		/// when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null, returnValue = null;
			System.String toEval;
			// JS data comes from the parent frame's slot 2 and may be replaced by an evaluated
			// expression, so it is re-read after each evaluation.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
			// The debug id is 0 when there is no JS data. A null or undefined thisObject falls
			// back to the function's own this.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					// Publishes the current locals before the evaluation so the evaluated code can
					// read them.
					StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					// Evaluation runs against this engine, so assignments in the expression change
					// the frame slots read back below.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
					Object[] localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					// Reads back every slot so changes made by the evaluated expression take
					// effect in the C# locals.
					line = (System.Int32) Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evalResult;
				}
				catch(System.Exception exception) {
					// A failing expression does not end the loop. Its error value is kept in msg
					// and shown at the next pause as "Error : " followed by the message.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// Stores the final locals once the debugger stops returning expressions.
			StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
	}
}
