/*
 * Builds the text of a SQL SELECT over loading records for a date-and-time window and returns it
 * as a string from Where. Where pushes a script stack frame whose slots hold the client, sender,
 * call data, a shared StringBuilder and the helper functions, then echoes fixed SQL fragments
 * between values read from four server variables: start date, start hour, end date and end hour.
 * Each static helper finds that frame as the parent of the current scope, and echo appends to the
 * StringBuilder in slot 3, so helpers only work while the frame is on the engine stack.
 * CallLocalFunction copies the local array into the frame before each helper call and reads it
 * back afterwards, keeping the two in step.
 */
using System;
using System.Text;
using System.Linq;
using System.Data.SqlClient;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	/// <summary>
	/// Script object attached to a server variable; its Where override produces the WHERE-filtered
	/// SELECT text by replaying, step by step, the echo calls written in _edvjsc_source.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE : JSCVariable{
		/// <summary>
		/// Script text this class carries out: a series of echo calls that concatenate the SQL with
		/// the formatted start and end dates and hours. Where performs the same sequence, so a
		/// change to the SQL must be made in both places to keep them matching.
		/// </summary>
		public static object _edvjsc_source = "echo(\"SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\\r\\nCodeSite AS CodeSite0,\\r\\nLPAD(NoChargement,4, '0') AS NumChgnt,\\r\\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\\r\\nLPAD(Cépage, 2, ' ') AS Cépage,\\r\\nLPAD(Sélection, 2, ' ') AS Sélection,\\r\\nRamassage,\\r\\nLPAD(Masse, 4, '0') AS Pesée,\\r\\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\\r\\nCodeSite AS CodeSite1,\\r\\nNoQuai, \\r\\nInfoChargnt1,\\r\\nQualité,\\r\\nInfoChargnt2,\\r\\nCodeSite AS CodeSite2, \\r\\nDate_Format(DateCh,'%H%i') AS HE,\\r\\nDate_Format(DateSortie,'%H%i') AS HS\\r\\nFROM Chargement\\r\\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\\r\\nWHERE DateCh BETWEEN '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"' AND '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"'\\r\\nAND NOT CodeSite LIKE 'P%'\");";
		public const double _edvjsc_time = 1.8331867016655562E+21;
		public static int _edvjsc_line = 43419;
		/// <summary>
		/// Registers this instance with the parent of v. The parent is stored in me before the
		/// check, so me holds that parent even when registration is skipped.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE(Variable v, Client edvClient){
			IVariable parent;
			me = (Variable)(parent = v.Parent);
			// A parent that compares equal to DBNull.Value under JScript equality, which includes
			// null, leaves the instance unregistered.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			// Storing this in jscObject makes the parent variable refer to this script object.
			me.jscObject = this;
		}
		
		/// <summary>
		/// Returns the SELECT text built from the four date and hour variables, or DBNull.Value if
		/// slot 3 is still empty when the echoes finish. Exceptions from lookups or formatting
		/// propagate after the frame is popped.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			object ReturnValue = null;
			// Slot layout that every helper and the locals array rely on: 0 client, 1 sender, 2
			// call data, 3 the echo StringBuilder, 4 to 15 helper functions, 16 session, 17
			// arguments, 18 return value. Changing an index here requires changing LoadLocals, the
			// helpers and the locals array as well.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
            		new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
            		new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
            		new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
            		new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
            		new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
            		new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
            		new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
            		new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
            		new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
            		new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
            		new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
            		new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
            		new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
            		new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
            		new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
            		new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
            		new JSLocalField("session", typeof(object).TypeHandle, 16),
            		new JSLocalField("arguments", typeof(object).TypeHandle, 17),
            		new JSLocalField("return value", typeof(object).TypeHandle, 18) 
            	}, engine);
			// Everything after the push runs inside try so the finally block always pops the
			// frame, even when a lookup or ToString call throws.
			try {
				// Each declaration wraps the static method of the same name below in a
				// ScriptFunction, giving its parameter names, its local layout and its script
				// source. The resulting objects go into frame slots 4 to 15 so that script code
				// and CallLocalFunction can invoke them.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
				}, /* static */false, /* hasThisObject */false, @"function echo(expr, newLine : Boolean) : void {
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
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvechocode helper runs another variable's code and echoes the result; it
				// needs echo, the client and the call data from the enclosing frame.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
				}, /* static */false, /* hasThisObject */false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvechocodelinked helper reads a link variable's value as a variable name,
				// optionally adds a suffix, then echoes that variable's code result.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, /* static */false, /* hasThisObject */false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvcodelinked helper is like edvechocodelinked, but it always appends the
				// suffix and returns the result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, /* static */false, /* hasThisObject */false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvar helper looks a variable up by name, either under a given sender
				// variable or through the server with the current client and call data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, /* static */false, /* hasThisObject */false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvarlinked helper does a two-step lookup: the first variable's value is the
				// name of the variable returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, /* static */false, /* hasThisObject */false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvarvalue helper returns only the Value of a looked-up variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, /* static */false, /* hasThisObject */false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvarvalueserialized helper returns ValueSerialized, with array-typed values
				// replaced by null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, /* static */false, /* hasThisObject */false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvarname helper returns the Name of the variable found, using the same
				// sender or server choice as edvar.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, /* static */false, /* hasThisObject */false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvnew helper builds a variable from a model and, when a new name is given,
				// clones it under that name through the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, /* static */false, /* hasThisObject */false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvcode helper runs a variable's code through the server, wrapping args in a
				// new EDVJSData when they are supplied.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, /* static */false, /* hasThisObject */false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// The edvDebugPause helper is declared static and without a this object; it loops
				// on the debugger, evaluating text the debugger sends back.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:578", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, /* static */true, /* hasThisObject */false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"	, null, ((INeedEngine)(this)).GetEngine());
				// Late-bound accessors resolve Value and ToString at run time against whatever
				// object edvar returns, so the variable's value type decides which ToString
				// overload is bound.
				LateBinding dateStartValue = new LateBinding("Value");
				LateBinding dateStartToString = new LateBinding("ToString");
				LateBinding hourStartValue = new LateBinding("Value");
				LateBinding dateEndValue = new LateBinding("Value");
				LateBinding dateEndToString = new LateBinding("ToString");
				LateBinding hourEndValue = new LateBinding("Value");
				// Session and arguments fall back to null when the client or call data compares
				// equal to DBNull.Value, so frame slots 16 and 17 are always set.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Element order must match the slot layout pushed above. Slot 3 starts as null and
				// is filled by the first echo call.
				object[] locals = new object[] {
					edvClient, edvSender, edvJSData, null,
					echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
					edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, ReturnValue
				};

				// The first fragment carries its own CRLF line breaks and ends with an opening
				// quote that the start date fills. Only one argument is passed, so newLine stays
				// unset and echo appends rather than adding a line.
				CallLocalFunction(engine, locals, echo, "SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\r\nCodeSite AS CodeSite0,\r\nLPAD(NoChargement,4, '0') AS NumChgnt,\r\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\r\nLPAD(Cépage, 2, ' ') AS Cépage,\r\nLPAD(Sélection, 2, ' ') AS Sélection,\r\nRamassage,\r\nLPAD(Masse, 4, '0') AS Pesée,\r\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\r\nCodeSite AS CodeSite1,\r\nNoQuai, \r\nInfoChargnt1,\r\nQualité,\r\nInfoChargnt2,\r\nCodeSite AS CodeSite2, \r\nDate_Format(DateCh,'%H%i') AS HE,\r\nDate_Format(DateSortie,'%H%i') AS HS\r\nFROM Chargement\r\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE DateCh BETWEEN '");

				// Called with one argument, edvar gets no sender and takes the server lookup path
				// for DATE_DEBUT.
				dateStartValue.obj = Microsoft.JScript.Convert.ToObject(CallLocalFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"), engine);
				object dateStart = dateStartValue.GetNonMissingValue();
				dateStartToString.obj = Microsoft.JScript.Convert.ToObject(dateStart, engine);
				// The value must accept ToString with a format string, as a DateTime does;
				// yyyy-MM-dd yields a four-digit year, then month and day, each two digits, joined
				// by hyphens.
				object dateStartText = dateStartToString.Call(new object[] { "yyyy-MM-dd" }, false, false, engine);
				// The late-bound calls may run script code that touches the frame, so the data
				// slots are reloaded before the next echo saves them back.
				LoadLocals(engine, locals);
				// The date text is escaped like every inserted value before it is placed between
				// the quotes.
				CallLocalFunction(engine, locals, echo, EscapeSqlValue(dateStartText));
				// A single space separates the date from the hour, so the literal reads as date
				// then time inside one pair of quotes.
				CallLocalFunction(engine, locals, echo, " ");

				// The start hour is echoed as its raw Value, not formatted; a string such as 08:30
				// goes in as is after escaping.
				hourStartValue.obj = Microsoft.JScript.Convert.ToObject(CallLocalFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"), engine);
				// Non-string values pass EscapeSqlValue unchanged and are turned into text by
				// echo; a null value echoes as an empty string.
				CallLocalFunction(engine, locals, echo, EscapeSqlValue(hourStartValue.GetNonMissingValue()));
				// Closes the start literal and opens the end literal, giving BETWEEN 'start 08:30'
				// AND 'end 17:00' for those sample hours.
				CallLocalFunction(engine, locals, echo, "' AND '");

				// The end date follows the same lookup, format and escape steps as the start date.
				dateEndValue.obj = Microsoft.JScript.Convert.ToObject(CallLocalFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"), engine);
				object dateEnd = dateEndValue.GetNonMissingValue();
				dateEndToString.obj = Microsoft.JScript.Convert.ToObject(dateEnd, engine);
				object dateEndText = dateEndToString.Call(new object[] { "yyyy-MM-dd" }, false, false, engine);
				LoadLocals(engine, locals);
				CallLocalFunction(engine, locals, echo, EscapeSqlValue(dateEndText));
				CallLocalFunction(engine, locals, echo, " ");

				// The end hour is echoed as is, like the start hour.
				hourEndValue.obj = Microsoft.JScript.Convert.ToObject(CallLocalFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"), engine);
				CallLocalFunction(engine, locals, echo, EscapeSqlValue(hourEndValue.GetNonMissingValue()));
				// Closes the end literal and adds a condition that drops every row whose CodeSite
				// begins with P.
				CallLocalFunction(engine, locals, echo, "'\r\nAND NOT CodeSite LIKE 'P%'");

				// Slot 3 holds the StringBuilder that echo wrote back into the frame; its ToString
				// is the full SELECT text.
				object echoed = locals[3];
				// The text goes into slot 18 and is saved to the frame so the frame's return value
				// matches what Where returns.
				locals[18] = !Equality.JScriptEquals(echoed, DBNull.Value) ? (object)echoed.ToString() : DBNull.Value;
				SaveLocals(engine, locals);
				ReturnValue = locals[18];
			} finally {
				((INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Reached only when no exception was thrown; the frame has already been popped by
			// then.
			return ReturnValue;
		}

		/// <summary>
		/// Returns the local slots of whatever script object is on top of the engine stack, so it
		/// is only valid while Where's frame is the top entry.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine){
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies all 19 slots, helper functions included, into the frame before a helper runs.
		/// </summary>
		private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
			object[] frameLocals = FrameLocals(engine);
			for (int i = 0; i < locals.Length; i++) frameLocals[i] = locals[i];
		}

		/// <summary>
		/// Copies back only the data slots 0 to 3 and 16 to 18, the ones helpers may write; the
		/// function slots in the local array are left untouched.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
			object[] frameLocals = FrameLocals(engine);
			locals[0] = frameLocals[0];
			locals[1] = frameLocals[1];
			locals[2] = frameLocals[2];
			locals[3] = frameLocals[3];
			locals[16] = frameLocals[16];
			locals[17] = frameLocals[17];
			locals[18] = frameLocals[18];
		}

		/// <summary>
		/// Saves the locals, calls the function with the frame's default this object and one
		/// argument, then reloads the locals so changes the helper made, such as a new
		/// StringBuilder in slot 3, become visible to Where.
		/// </summary>
		private static object CallLocalFunction(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, ScriptFunction function, object argument){
			SaveLocals(engine, locals);
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			object result = LateBinding.CallValue(thisObject, function, new object[] { argument }, false, false, engine);
			LoadLocals(engine, locals);
			return result;
		}

		/// <summary>
		/// Doubles backslashes and single quotes in string values, so a'b\c becomes a''b\\c; any
		/// non-string value, null included, is returned unchanged.
		/// </summary>
		private static object EscapeSqlValue(object value){
			string text = value as string;
			if (text == null) return value;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Converts expr to text and appends it to the StringBuilder kept in slot 3 of the
		/// enclosing frame, creating the builder on first use and writing it back afterwards.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine){
			// The enclosing Where frame is the parent of the current scope; its slot 3 is shared
			// by every echo call.
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)StackFrame_).localVars[3];
			LateBinding ToString = new LateBinding("ToString");
			LateBinding ToString_ = new LateBinding("ToString");
			// Strings pass through; booleans become true or false; datetime values and other
			// objects use their ToString; undefined, null and DBNull values become empty strings.
			switch(Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
					case "datetime" :
						ToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = ToString.Call(new object[] {}, false, false, v);
						break;
					case "undefined" : expr = ""; break;
					default :
						if (Equality.JScriptEquals(expr, DBNull.Value)) expr = "";
						else {
							ToString_.obj = Microsoft.JScript.Convert.ToObject(expr, v);
							expr = ToString_.Call(new object[] {}, false, false, v);
						}
						break;
			}
			// On the first call slot 3 is still empty, so a new builder is created here.
			if (Equality.JScriptEquals(_echocode, DBNull.Value)) _echocode = new System.Text.StringBuilder(); 
			// With newLine set the text is followed by a line break; otherwise it is appended as
			// is.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true)); else _echocode.Append(expr);
			// Writing the builder back into slot 3 lets later echo calls and Where see the same
			// accumulated text.
			ScriptObject Surround_ = v.ScriptObjectStackTop().GetParent();
			((StackFrame)Surround_).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Evaluates the code of pvar through the server and echoes the result, using new call data
		/// built from args when args is not null and the frame's call data otherwise. The method
		/// returns null, so its effect is only the echoed text.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			string ReturnValue = null;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_StackFrame[4], v);

			// Client, call data and echo are written into the parent frame before the nested echo
			// call, because echo reads that same frame.
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData; localVars_Surround[4] = echo;
			
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) }, false, false, v);
			
			// After echo returns, the three values are re-read from the frame and written back, so
			// any change echo made survives.
			object[] localVars_RosterCall = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (Client)localVars_RosterCall[0]; edvJSData = (EDVJSData)localVars_RosterCall[2]; echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_RosterCall[4], v);
			
			object[] localVars_Surround_ = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround_[0] = edvClient; localVars_Surround_[2] = edvJSData; localVars_Surround_[4] = echo;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Builds a variable name from the link variable's value, adds psubvar when it is non-empty
		/// and not already the ending of the name, then echoes that variable's code result.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			object varName;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_StackFrame[4], v);
			
			LateBinding ToStringCall = new LateBinding("ToString");
			LateBinding EndsWithCall = new LateBinding("EndsWith");
			ToStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = ToStringCall.Call(new object[] {}, false, false, v);
			// A null or empty psubvar coerces to false and leaves the name as read. For example, a
			// link value A.B with suffix .C becomes A.B.C, while A.B.C stays unchanged.
			if((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				EndsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if(!Microsoft.JScript.Convert.ToBoolean(EndsWithCall.Call(new object[] {psubvar}, false, false, v), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			
			// The frame is synced before and after echo for the same reason as in edvechocode.
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData; localVars_Surround[4] = echo;
			
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
			
			object[] localVars_RosterCall = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (Client)localVars_RosterCall[0]; edvJSData = (EDVJSData)localVars_RosterCall[2]; echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_RosterCall[4], v);
			
			object[] localVars_Surround_ = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround_[0] = edvClient; localVars_Surround_[2] = edvJSData; localVars_Surround_[4] = echo;
		}
		
		/// <summary>
		/// Returns the code result for the variable named by the link value plus psubvar. The
		/// suffix is always appended, with no ending check; a null psubvar adds nothing, so A.B
		/// stays A.B.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			object ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			LateBinding ToStringCall = new LateBinding("ToString");
			ToStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// string.Concat treats a null psubvar as empty, so the name is just the link value's
			// text.
			ReturnValue = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(ToStringCall.Call(new object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Looks up varName under edvSender when a sender is given; otherwise asks the server using
		/// the frame's client and call data. Where calls it with a name only, so the server path is
		/// taken.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			EDV.EDVInterfaces.IVariable ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			// JScript equality with null also matches an omitted sender, so a missing argument
			// selects the server lookup.
			if (!Equality.JScriptEquals(edvSender, null)) ReturnValue = edvSender[varName];
			else ReturnValue = edvServer.edvar(varName, edvClient, edvJSData);

			// Client and call data are written back so the frame keeps the values this helper
			// used.
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Two lookups: the first variable's Value, turned into text, is the name of the variable
		/// that is returned.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			EDV.EDVInterfaces.IVariable ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			LateBinding ToStringCall = new LateBinding("ToString");
			ToStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			ReturnValue = edvServer.edvar(Microsoft.JScript.Convert.ToString(ToStringCall.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, looked up through the server with the
		/// frame's client and call data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			object ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			ReturnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;
			
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Returns the variable's ValueSerialized, except that any value whose runtime type is an
		/// array yields DBNull.Value instead.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			object ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			LateBinding GetTypeCall = new LateBinding("GetType");
			LateBinding IsArrayCall = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArrayCall.obj = Microsoft.JScript.Convert.ToObject(GetTypeCall.Call(new object[] {}, false, false, v), v);
			// The IsArray property of the value's type decides between DBNull.Value and the value
			// itself.
			ReturnValue = Microsoft.JScript.Convert.ToBoolean(IsArrayCall.GetNonMissingValue(), true) ? (object)DBNull.Value : value;
			
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}
	
		/// <summary>
		/// Returns the Name of the variable found, looked up under edvSender when one is given and
		/// through the server otherwise.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			string ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			if (!Equality.JScriptEquals(edvSender, null)) ReturnValue = edvSender[varName].Name;
			else ReturnValue = edvServer.edvar(varName, edvClient, edvJSData).Name;

			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}

		/// <summary>
		/// Creates a variable from source with Variable.FromModel; with a newName it returns the
		/// client's clone of that variable under the new name instead. Only the client slot of the
		/// frame is used.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable ReturnValue;
			Client edvClient = (Client)((StackFrame)StackFrame_).localVars[0];
			
			if (newName == null) ReturnValue = Variable.FromModel(source);
			else ReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)Variable.FromModel(source), newName);

			ScriptObject Surround_ = v.ScriptObjectStackTop().GetParent();
			((StackFrame)Surround_).localVars[0] = edvClient;
			
			return ReturnValue;
		}
		
		/// <summary>
		/// Runs pvar's code through the server, wrapping args in a new EDVJSData when args is not
		/// null and reusing the frame's call data otherwise.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			object[] localVars_StackFrame = ((StackFrame)StackFrame_).localVars;
			object ReturnValue;
			Client edvClient = (Client)localVars_StackFrame[0];
			EDVJSData edvJSData = (EDVJSData)localVars_StackFrame[2];

			ReturnValue = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			
			object[] localVars_Surround = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars_Surround[0] = edvClient; localVars_Surround[2] = edvJSData;
			
			return ReturnValue;
		}

		/// <summary>
		/// Repeatedly hands control to EDVDebug.Pause and evaluates each text it returns, feeding
		/// the result or an error message back as localValues, until Pause returns null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object/* ECMA:this */	@this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
			object msg = null, ReturnValue = null;
			ScriptObject StackFrame_ = v.ScriptObjectStackTop().GetParent();
			EDVJSData edvJSData = (EDVJSData)((StackFrame)StackFrame_).localVars[2];

			string toEval;
			// The debug id is 0 when there is no call data, and @this stands in when thisObject is
			// null or DBNull.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					
					// The helper's own frame slots are filled before evaluation so evaluated text
					// can read and change line, localValues, thisObject and the call data by name.
					object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line; ownLocals[1] = localValues; ownLocals[2] = thisObject; ownLocals[3] = toEval; ownLocals[4] = msg; ownLocals[5] = ReturnValue; ownLocals[6] = edvJSData;
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					
					// Values are read back from both frames after evaluation, so assignments made
					// by the evaluated text take effect in later loop passes.
					edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					
					ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false); localValues = ownLocals[1]; thisObject = ownLocals[2]; toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true); msg = ownLocals[4]; ReturnValue = ownLocals[5]; edvJSData = (EDVJSData)ownLocals[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evaluated;
				} catch (Exception e) {
					// A failed evaluation does not end the loop; the error text becomes
					// localValues for the next Pause call.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
	
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		
			// The final values are stored in the helper's own frame, after the call data has been
			// written back to the parent frame.
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line; finalLocals[1] = localValues; finalLocals[2] = thisObject; finalLocals[3] = toEval; finalLocals[4] = msg; finalLocals[5] = ReturnValue; finalLocals[6] = edvJSData;
		}
	}
}
