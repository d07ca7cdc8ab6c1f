/*
 * Responds to a change of a restore-running flag by picking one workstation row from a sources
 * table, restoring its backup, and recording the outcome in that row and in a log variable. The
 * constructor ties the handler to its variable through me.jscObject; ValueFromScript is the entry
 * point and runs the whole restore sequence. ValueFromScript pushes a JScript stack frame and
 * fills its slots with the client, sender, script data and a set of helper functions. The static
 * helpers from EdvCodeLinked to EdvDebugPause read the client and script data from slots 0 and 2
 * of their parent frame, so they rely on ValueFromScript having filled those slots first. The
 * private ReadMember, WriteMember, CallMethod, ReadItem and WriteItem wrap late-bound access to
 * values whose type is only known at run time.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable handler bound to one variable; the base JSCVariable supplies me, edv, edvError
	/// and the engine that the methods below use.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING: JSCVariable
	{
		/// <summary>
		/// JScript text of the handler, kept as a static field; changing it does not change what
		/// ValueFromScript does.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.RESTORE.RUNNING"").Value){
	if(!edvSender[""..IsDev""].Value){
		edvError = ""Impossible de faire cette opération sur un poste qui ne soit pas en développement.""
		edvSender.Value = false;
		return;
	}
	
	var varLog = edvar("".{VELDETEC}.SYSTEM.RESTORE.LOG"");
	if ((varLog[""LogQueue""].Value).Count > 1024) varLog[""LogQueue.Clear""].Value = true;
	edvSender[""..Pulse.Run""].Value = false;
	edvSender[""..Pulse""].Value = false;
	varLog.Value = ""------------------------------------------------------"";
	varLog.Value = ""Démarrage du processus de récupération des sauvegardes"";

	var lComment;
	var sql = ""Select""
		+ (!(edvSender[""..Automatic.OriginalKey""].Value).StartsWith(""DEMO"")
			? "" AND IdClient = '"" + edv.Veldetec.System.Poste.Client.Value + ""'""
			: """");

	var lRows = (edvSender[""..Sources""].Value).Select(sql, ""LastDate ASC, IdPoste"");
	if (lRows.length == 0)
		varLog.Value = ""Aucun poste sélectionné"";
	else {
		var lRow = lRows[0];

		edvSender[""..Poste.Chai.Client""].Value = """";
		edvServer.Wait(500);
		edvSender[""..Poste.Chai.Client""].Value = lRow[""IdClient""];
		edvSender[""..Poste.Chai""].Value = lRow[""IdChai""];
		edvSender[""..Poste""].Value = lRow[""IdPoste""];
		edvServer.Wait(2000);

		varLog.Value = ""Poste "" + edvSender[""..Poste.Key""] + "" : "" + (lRow[""Nom""] = (edvSender[""..Poste.Chai.Client""].Value + "" - "" + edvSender[""..Poste.Chai.Nom""].Value + "" - "" + edvSender[""..Poste.Nom""].Value));

		
		
		varLog.Value = ""Contrôle de la date de la sauvegarde"";
		edvSender[""..Global.Restore.GetDate""].Value = true;
		var lDate = edvSender[""..Global.Restore.GetDate.Date""].Value;
		varLog.Value = ""Date reçue #"" + lDate + ""#"";
		if (lDate == """"){
			lComment = edvSender[""..Global.Ftp.Status""].Value;
			lDate = undefined;
		}
		else
			lDate = DateTime.Parse(lDate);

		if (lDate != undefined)	{
			varLog.Value = String.Format(""Date Ftp : {0}, LastDate : {1}"", lDate.ToString(), lRow[""LastDate""]);
			if (lRow[""LastDate""] == null || lDate > lRow[""LastDate""]){
				varLog.Value = ""Démarrage de la récupération du poste"";
				edvSender[""..Global.Restore.DoWork""].Value = true;
				edvServer.WaitWhile(""..Global.Restore.Running"", edvClient, me);
				lComment = edvar("".{VELDETEC}.GLOBAL.FTP.STATUS"").Value;
				if (lComment == ""Ok""){
					varLog.Value = ""Récupération du poste terminée avec succés"";
					lRow[""LastDate""] = DateTime.Now;
					if (lDate>DateTime.Now)
						lRow[""BackupDate""] = DateTime.Now;
					else
						lRow[""BackupDate""] = lDate;
					lRow[""Comment""] = """";
				}
				else{
					lRow[""Comment""] = DateTime.Now.ToString() + ""\t"" + lComment;
					varLog.Value = ""Récupération du poste terminée avec erreur : "" + lComment;
				}
			}
			else{
				lRow[""Comment""] = """";
				varLog.Value = ""Récupération du poste déjà à jour."";
			}
		}
		else
			varLog.Value = lRow[""Comment""] = DateTime.Now.ToString() + ""\tLa sauvegarde n'existe pas."" + lComment;

		lRow[""LastDate""] = DateTime.Now;

		edvSender[""..Done""].Value = true;
	}

	varLog.Value = ""Fin de la récupération"";
	varLog.Value = ""----------------------"";
	edvSender.Value = false;
	edvSender[""..Pulse.Run""].Value = edvSender[""..Automatic""].Value;
}
";
		public const double _edvjsc_time=1.8331867016685885E+21;
		public static int _edvjsc_line=3228;
		private void Initialize()
		{
		}
		/// <summary>
		/// Stores v in the inherited me field before anything else, so me is set even when the
		/// method returns early.
		/// </summary>
		public __VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING(
EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient
)
		{
			Initialize();
			// When v compares equal to DBNull.Value under JScript equality, the constructor stops
			// here and the variable is not linked back to this handler.
			if (Microsoft.JScript.Equality.JScriptEquals(me=v, System.DBNull.Value))
				return;
			// Registers this object on the variable so the variable can reach its handler.
			me.jscObject = this;
		}

		/// <summary>
		/// Reads the named property late-bound, after wrapping target as a JScript object through
		/// the current engine. GetNonMissingValue turns a missing member into a plain value, so
		/// callers get a value back rather than a missing marker.
		/// </summary>
		private object ReadMember(object target, string name)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Assigns value to the named property late-bound; writes to varLog "Value" go through
		/// here, so each call sends one line to the log variable.
		/// </summary>
		private void WriteMember(object target, string name, object value)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls the named method late-bound with args, so a call like StartsWith or Select
		/// resolves on the runtime type of target.
		/// </summary>
		private object CallMethod(object target, string name, params object[] args)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Indexes target by index (a column name or a row number) through JScript CallValue. It
		/// needs the default this object from the top of the engine's script-object stack, so it is
		/// only usable while ValueFromScript's frame is pushed.
		/// </summary>
		private object ReadItem(object target, object index)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The top of the stack must be an activation object here; outside ValueFromScript's
			// try block this cast is not guaranteed.
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[]{index}, false, true, engine);
		}

		/// <summary>
		/// Static indexed write, e.g. WriteItem(lRow, "Comment", "") sets the row's Comment column;
		/// unlike ReadItem it needs no engine or frame.
		/// </summary>
		private static void WriteItem(object target, object index, object value)
		{
			Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[]{index}, value);
		}

		/// <summary>
		/// Runs once per change of the sender and returns null when the running flag is false,
		/// Empty.Value when the workstation is not a development one, and null after a completed
		/// run. The whole body sits inside a try whose finally pops the frame pushed below, so the
		/// early return and any exception both leave the engine's stack as it was.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame )]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Object returnValue = null;
			// Declares 21 local slots. Slots 0 to 13 are filled below and read back by the nested
			// helpers by index, so the order of this array must match the localVars assignments
			// and the indexes 0 and 2 used in every helper.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("varLog", typeof(Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("lComment", typeof(Object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("sql", typeof(Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("lRows", typeof(Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lRow", typeof(Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("lDate", typeof(Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 20) }, engine);
			// Each declaration builds a ScriptFunction bound to one of the static methods below by
			// name, e.g. "edvar" to Edvar; they are created after the frame is pushed so they nest
			// under it.
			try{
			// edvcodelinked
			Microsoft.JScript.ScriptFunction var__edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new String[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);

			// edvar
			Microsoft.JScript.ScriptFunction var__edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvar","Edvar",new String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);

			// edvarlinked
			Microsoft.JScript.ScriptFunction var__edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvarlinked","EdvarLinked",new String[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);

			// edvarvalue
			Microsoft.JScript.ScriptFunction var__edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvarvalue","EdvarValue",new String[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);

			// edvarvalueserialized
			Microsoft.JScript.ScriptFunction var__edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvarValueSerialized",new String[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);

			// edvarname
			Microsoft.JScript.ScriptFunction var__edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvarname","EdvarName",new String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);

			// edvnew
			Microsoft.JScript.ScriptFunction var__edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvnew","EdvNew",new String[]{"source","newName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);

			// edvcode
			Microsoft.JScript.ScriptFunction var__edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvcode","EdvCode",new String[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);

			// edvDebugPause
			Microsoft.JScript.ScriptFunction var__edvdebugpause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new String[]{"line","localValues","thisObject"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),new Microsoft.JScript.JSLocalField("msg:42", typeof(Object).TypeHandle, 4),new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
			// session is the client's script object, or null when edvClient compares equal to
			// DBNull under JScript equality.
			Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)?(object)edvClient.jsObject:null);
			// arguments is taken from the script data the same way, null when there is none.
			Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?(object)edvJSData.Arguments:null);

			// Fills the slots the helpers depend on; slot 0 must be the client and slot 2 the
			// script data, since every helper casts those two slots.
			object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			localVars[3] = var__edvcodelinked;
			localVars[4] = var__edvar;
			localVars[5] = var__edvarlinked;
			localVars[6] = var__edvarvalue;
			localVars[7] = var__edvarvalueserialized;
			localVars[8] = var__edvarname;
			localVars[9] = var__edvnew;
			localVars[10] = var__edvcode;
			localVars[11] = var__edvdebugpause;
			localVars[12] = session;
			localVars[13] = arguments;

			// One GreaterThan comparer serves both checks below; EvaluateRelational returns a
			// positive number when the left operand is greater.
			Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);

			// Works only when the absolute RUNNING flag is true. A change to false falls straight
			// through to the finally block and returns null.
			if ( Microsoft.JScript.Convert.ToBoolean(ReadMember(EDV.EDVServer.edvServer.edvar(@".{VELDETEC}.SYSTEM.RESTORE.RUNNING", edvClient, edvJSData), "Value"), true) )
			{
				// A workstation whose ..IsDev is false gets an error text and the sender is set
				// back to false, so the flag does not stay raised.
				if (!Microsoft.JScript.Convert.ToBoolean(edvSender[@"..IsDev"].Value,true))
				{
					edvError=@"Impossible de faire cette opération sur un poste qui ne soit pas en développement.";
					edvSender.Value=false;
					// Empty.Value is the JScript empty value returned for this refused case,
					// distinct from the null returned otherwise.
					returnValue=Microsoft.JScript.Empty.Value;
					return returnValue;
				}
				// The log variable gets one line per assignment to its Value; all progress
				// messages below go through it.
				Object varLog = EDV.EDVServer.edvServer.edvar(@".{VELDETEC}.SYSTEM.RESTORE.LOG", edvClient, edvJSData);
				Object lComment = null;
				// The log queue is cleared only when it holds more than 1024 entries, e.g. 1025
				// clears it and 1024 leaves it.
				Object logQueue = ReadMember(ReadItem(varLog, "LogQueue"), "Value");
				if (greaterThan.EvaluateRelational(ReadMember(logQueue, "Count"), 1024) > 0)
					WriteMember(ReadItem(varLog, "LogQueue.Clear"), "Value", true);
				// Pulse.Run and Pulse are switched off for the duration of the run; Pulse.Run is
				// set again at the end from ..Automatic.
				edvSender[@"..Pulse.Run"].Value=false;
				edvSender[@"..Pulse"].Value=false;
				WriteMember(varLog, "Value", @"------------------------------------------------------");
				WriteMember(varLog, "Value", @"Démarrage du processus de récupération des sauvegardes");

				// The filter text starts as "Select" and gets a client condition appended only in
				// the non-demo case.
				String sql=@"Select";
				String filter;
				// When ..Automatic.OriginalKey does not start with "DEMO", rows are limited to the
				// current station client; with a key like "DEMO1" no client condition is added.
				if (!Microsoft.JScript.Convert.ToBoolean(CallMethod(edvSender[@"..Automatic.OriginalKey"].Value, "StartsWith", @"DEMO"), true))
				{
					Object clientId = ReadMember(ReadMember(ReadMember(ReadMember(ReadMember(edv, "Veldetec"), "System"), "Poste"), "Client"), "Value");
					// Single quotes in the client id are doubled before quoting, e.g. A'B becomes
					// ' AND IdClient = 'A''B''.
					filter=@" AND IdClient = '" + Microsoft.JScript.Convert.ToString(clientId,true).Replace("'", "''") + @"'";
				}
				else
					filter=@"";
				sql = sql + filter;

				// Sorting by LastDate ascending then IdPoste puts first the row with the earliest
				// LastDate, ties broken by IdPoste.
				Object lRows = CallMethod(edvSender[@"..Sources"].Value, "Select", sql, @"LastDate ASC, IdPoste");
				// With no matching rows only a message is logged; Done is not set, but the
				// end-of-run steps still run.
				if ( Microsoft.JScript.Equality.JScriptEquals(ReadMember(lRows, "length"), 0) )
					WriteMember(varLog, "Value", @"Aucun poste sélectionné");
				else
				{
					// Only the first row is processed per run; because its LastDate is set to now
					// at the end in every branch, a later run picks a different row first.
					Object lRow = ReadItem(lRows, 0);

					// Client is blanked and the code waits 500 ms before the row's ids are
					// assigned, so the client value changes from empty even when the row's client
					// equals the previous one.
					edvSender[@"..Poste.Chai.Client"].Value = @"";
					EDV.EDVServer.edvServer.Wait(500);
					edvSender[@"..Poste.Chai.Client"].Value = ReadItem(lRow, "IdClient");
					edvSender[@"..Poste.Chai"].Value = ReadItem(lRow, "IdChai");
					edvSender[@"..Poste"].Value = ReadItem(lRow, "IdPoste");
					// The fixed 2000 ms wait is the only pacing between assigning the ids and
					// reading Poste.Key and the names derived from them.
					EDV.EDVServer.edvServer.Wait(2000);

					// posteKey converts the Poste.Key variable itself, not its Value, to a string.
					String posteKey = Microsoft.JScript.Convert.ToString(edvSender[@"..Poste.Key"], true);
					String posteName = Microsoft.JScript.Convert.ToString(edvSender[@"..Poste.Chai.Client"].Value, true)
						+ @" - " + Microsoft.JScript.Convert.ToString(edvSender[@"..Poste.Chai.Nom"].Value, true)
						+ @" - " + Microsoft.JScript.Convert.ToString(edvSender[@"..Poste.Nom"].Value, true);
					// The display name, e.g. "C1 - Chai2 - P3" from client, chai name and poste
					// name, is written back into the row's Nom column and then logged with the
					// key.
					WriteItem(lRow, "Nom", posteName);
					WriteMember(varLog, "Value", "Poste " + posteKey + " : " + posteName);

					WriteMember(varLog, "Value", @"Contrôle de la date de la sauvegarde");
					// Setting GetDate to true is followed directly by reading GetDate.Date with no
					// wait, so the date must be available as soon as the assignment returns.
					edvSender[@"..Global.Restore.GetDate"].Value=true;
					Object lDate=edvSender[@"..Global.Restore.GetDate.Date"].Value;
					WriteMember(varLog, "Value", @"Date reçue #" + Microsoft.JScript.Convert.ToString(lDate,true) + @"#");
					// An empty date string means no backup; the FTP status is kept as the comment
					// and lDate becomes null. Any other text goes through DateTime.Parse, which
					// throws on text it cannot parse, ending the run through the finally block
					// without resetting the sender or Pulse.Run.
					if ( Microsoft.JScript.Equality.JScriptEquals(lDate,@"") )
					{
						lComment=edvSender[@"..Global.Ftp.Status"].Value;
						lDate=null;
					}
					else
						lDate=DateTime.Parse(Microsoft.JScript.Convert.ToString(lDate,true));
					// Only a parsed backup date leads to the comparison with the row's LastDate.
					if ( !Microsoft.JScript.Equality.JScriptEquals(lDate,null) )
					{
						WriteMember(varLog, "Value", String.Format(@"Date Ftp : {0}, LastDate : {1}", lDate.ToString(), ReadItem(lRow, "LastDate")));
						// Restores when LastDate is DBNull or older than the backup date, e.g.
						// backup 10:00 against LastDate 09:00 restores, against 11:00 it does not.
						if ( Microsoft.JScript.Equality.JScriptEquals(ReadItem(lRow, "LastDate"), System.DBNull.Value) || greaterThan.EvaluateRelational(lDate, ReadItem(lRow, "LastDate")) > 0 )
						{
							WriteMember(varLog, "Value", @"Démarrage de la récupération du poste");
							// DoWork starts the restore; the status is read only after WaitWhile
							// returns for the ..Global.Restore.Running path on me.
							edvSender[@"..Global.Restore.DoWork"].Value=true;
							EDV.EDVServer.edvServer.WaitWhile(@"..Global.Restore.Running", edvClient, me);
							// The outcome comes from the absolute GLOBAL.FTP.STATUS variable, not
							// from a path relative to the sender.
							lComment=ReadMember(EDV.EDVServer.edvServer.edvar(@".{VELDETEC}.GLOBAL.FTP.STATUS", edvClient, edvJSData), "Value");
							// Success is an exact "Ok" under JScript equality; any other status,
							// including empty, is treated as an error.
							if ( Microsoft.JScript.Equality.JScriptEquals(lComment,@"Ok") )
							{
								WriteMember(varLog, "Value", @"Récupération du poste terminée avec succés");
								WriteItem(lRow, "LastDate", DateTime.Now);
								// BackupDate is capped at the current time, so a backup dated
								// tomorrow is stored as now and a past one as its own date.
								if ((DateTime)lDate > DateTime.Now)
									WriteItem(lRow, "BackupDate", DateTime.Now);
								else
									WriteItem(lRow, "BackupDate", lDate);
								WriteItem(lRow, "Comment", @"");
							}
							else
							{
								// The error comment is the current time, a tab, then the status
								// text.
								WriteItem(lRow, "Comment", DateTime.Now.ToString() + "\t" + Microsoft.JScript.Convert.ToString(lComment,true));
								WriteMember(varLog, "Value", @"Récupération du poste terminée avec erreur : " + Microsoft.JScript.Convert.ToString(lComment,true));
							}
						}
						else
						{
							// An up-to-date row has its comment cleared; LastDate is still moved
							// to now below.
							WriteItem(lRow, "Comment", @"");
							WriteMember(varLog, "Value", @"Récupération du poste déjà à jour.");
						}
					}
					else
					{
						// The missing-backup comment appends the FTP status kept earlier directly
						// after the sentence, with no separator, and the same text goes to both
						// the row and the log.
						String comment = DateTime.Now.ToString() + "\tLa sauvegarde n'existe pas." + Microsoft.JScript.Convert.ToString(lComment,true);
						WriteItem(lRow, "Comment", comment);
						WriteMember(varLog, "Value", comment);
					}
					// Runs in every branch for a selected row, overwriting the success timestamp
					// set above with a fresh now.
					WriteItem(lRow, "LastDate", DateTime.Now);
					// Done is raised only when a row was processed.
					edvSender[@"..Done"].Value=true;
				}
				WriteMember(varLog, "Value", @"Fin de la récupération");
				WriteMember(varLog, "Value", @"----------------------");
				// Lowering the sender ends the run state; Pulse.Run then follows ..Automatic, so
				// automatic mode resumes pulsing and manual mode leaves it off.
				edvSender.Value=false;
				edvSender[@"..Pulse.Run"].Value=edvSender[@"..Automatic"].Value;
			}
			}finally{engine.PopScriptObject();}
			// Reached with null both when the flag was false and after a completed run.
			return returnValue;
		}
		/// <summary>
		/// Reads the variable named by pvarlink, turns its value into text and runs edvcode on that
		/// text plus psubvar, e.g. value ".A.B" and psubvar ".C" run code for ".A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static Object EdvCodeLinked(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar)
		{
			// The parent of this helper's frame is ValueFromScript's frame; slots 0 and 2 there
			// hold the client and script data.
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			Object result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
			// The parent frame is fetched again after the call and slots 0 and 2 get the captured
			// client and data, so they hold the same values after the call as before it; the other
			// helpers repeat this step.
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Resolves a variable by name, relative to edvSender when one is given, otherwise through
		/// the server for the current client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable Edvar(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			EDV.EDVInterfaces.IVariable result;
			// A null edvSender under JScript equality selects the server lookup; any other sender
			// is indexed by varName directly.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Two lookups: the first variable's value, as text, is the name of the variable returned,
		/// e.g. a link whose value is ".X.Y" returns the variable ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable EdvarLinked(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string varLinkName)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns only the Value of the named variable, found through the server for the current
		/// client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static object EdvarValue(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the serialized value of the named variable unless it is an array, in which case
		/// DBNull.Value is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static Object EdvarValueSerialized(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			Object result;
			// GetType and IsArray are resolved late-bound on the value, so any value type works;
			// only arrays are replaced.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static string EdvarName(Object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Builds a variable from a model; without a new name the FromModel result is returned as
		/// is, with one the client clones it under that name. Only slot 0 is read and restored
		/// here.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable EdvNew(Object @this,Microsoft.JScript.Vsa.VsaEngine v,Object source,string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			// A null newName selects the plain FromModel result.
			if ((object)newName == null)
				result = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}
		/// <summary>
		/// Runs edvcode on pvar for the current client, passing either the current script data or
		/// new data built from args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static Object EdvCode(Object @this,Microsoft.JScript.Vsa.VsaEngine v,Object pvar,Object args)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// Non-null args replace the script data for this call only; the caller's edvJSData in
			// slot 2 is left unchanged.
			Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Debug hook that pauses at a script line and evaluates expressions sent back by
		/// EDVDebug.Pause until it returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void EdvDebugPause(Object @this,Microsoft.JScript.Vsa.VsaEngine v,int line,Object localValues,Object thisObject)
		{
			Object msg = null;
			Object returnValue = null;
			Microsoft.JScript.ScriptObject locals = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)locals).localVars[2];
			string toEval;
			// The debug id comes from the script data, or 0 when there is none; a null or DBNull
			// thisObject falls back to @this. Each pass hands the latest localValues back to
			// Pause.
			while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))?thisObject:@this))!=null)
			{
				try
				{
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// The C# locals are copied into this function's own frame slots 0 to 6 before
					// evaluating, so the evaluated text sees line, localValues, thisObject and the
					// other locals by name.
					object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// After evaluation the slots are read back, so assignments made by the
					// evaluated text to line, localValues or edvJSData take effect in later
					// passes.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result then replaces localValues, so it is what Pause
					// receives next.
					localValues = evaluated;
				}
				catch(Exception e)
				{
					// A failing expression does not end the loop; its error text, e.g. "Error : "
					// plus the message, becomes the next localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// The final local values are written back to the frame once the loop ends, matching
			// the state left by the last pass.
			object[] lastFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			lastFrame[0] = line;
			lastFrame[1] = localValues;
			lastFrame[2] = thisObject;
			lastFrame[3] = toEval;
			lastFrame[4] = msg;
			lastFrame[5] = returnValue;
			lastFrame[6] = edvJSData;
		}
	}
}
