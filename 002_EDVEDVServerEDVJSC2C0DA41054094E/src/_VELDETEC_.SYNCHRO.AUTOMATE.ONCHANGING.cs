/*
 * Runs the server-side change handler for the AUTOMATE synchronisation variable. The handler
 * pulses each synchronisation task (Export and Import) to true and then back to false, and reports
 * any task that was stuck or failed. ValueFromScript pushes one script stack frame and fills its
 * slots with the call arguments, nine helper script functions and the script's variables. It then
 * runs the handler body through late-bound member reads, writes and calls. Each static
 * ValueFromScript_ method is the body of one helper. The helpers reach the caller's client and
 * script data through the parent stack frame, and ValueFromScript pops its frame when it is done.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Diagnostics;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
[Serializable]
public class __VELDETEC__SYNCHRO_AUTOMATE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable{
	/// <summary>
	/// Script text of the handler; ValueFromScript follows it step by step, so the slot numbers,
	/// the message strings and the order of the tests below match this text.
	/// </summary>
	public static new object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE\").Changing && edvSender.Value\r\n&& edv.Veldetec && edv.Veldetec.Synchro){\r\n\t\r\n\tvar varRun = edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.RUN\");\r\n\tvar runValue = varRun.Value;\r\n\tif(runValue)\r\n\t\tvarRun.Value = false;\r\n\r\n\tvar tasks = {\r\n\t\t\"Export\" : edv.Veldetec.Synchro.Export.edvar\r\n\t\t, \"Import\" : edv.Veldetec.Synchro.Import.edvar\r\n\t}\r\n\tfor(var task in tasks){\r\n\t\tif(tasks[task].Value)\r\n\t\t\tif(tasks[task][\"LastTime\"].Value.AddMinutes(2) < DateTime.Now){\r\n\t\t\t\tedvServer.Error = \"Synchro.\" + task + \" est bloqué sur True depuis \" + DateTime.Now.Subtract(DateTime(tasks[task][\"LastTime\"].Value)).ToString();\r\n\t\t\t\ttasks[task].Value = false;\r\n\t\t\t}\r\n\t\ttry {\r\n\t\t\ttasks[task].Value = true;\r\n\t\t}\r\n\t\tcatch(err){\r\n\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ONCHANGING\").Name + \", Synchro : la tâche \" + task + \".Value = true provoque une erreur : \\r\\n\" + err;\r\n\t\t}\r\n\t\tif(tasks[task].Value){\r\n\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ONCHANGING\").Name + \", Synchro : la tâche \" + task + \".Value est resté à true.\";\r\n\t\t\ttasks[task].Value = false;\r\n\t\t}\r\n\t}\r\n\t\r\n\tif(runValue)\r\n\t\tvarRun.Value = true;\r\n\r\n\tedv.Veldetec.Synchro.Automate.edvar.Value = false;\r\n\r\n}\r\n";
	public const double _edvjsc_time = 1.833186701668089e+21;
	public static new int _edvjsc_line = 55031;

	/// <summary>
	/// Indexes into the localVars of the frame pushed by ValueFromScript; each equals the position
	/// of its name in the LocalFields call there. Slots 0 to 11 hold the arguments and helper
	/// functions, and slot 18 ("err:724") is used as a literal in the catch block.
	/// </summary>
	private const int SessionSlot = 12;
	private const int ArgumentsSlot = 13;
	private const int VarRunSlot = 14;
	private const int RunValueSlot = 15;
	private const int TasksSlot = 16;
	private const int TaskSlot = 17;
	private const int ReturnValueSlot = 19;

private void InitializeMembers()
    {   }
	public __VELDETEC__SYNCHRO_AUTOMATE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	: base(){   InitializeMembers();
		// Assigns v to me, then returns before linking when v compares equal to DBNull under
		// JScript equality; otherwise the variable is given this object as its script object.
		if(Microsoft.JScript.Equality.JScriptEquals((object)(me = v), (object)System.DBNull.Value)) return;
		me.jscObject = this;
	}

	/// <summary>
	/// Pairs each name with the type after it and gives field i the slot number i. Forty arguments
	/// give twenty fields in slots 0 to 19; a trailing odd element is dropped by the integer
	/// division.
	/// </summary>
	private static Microsoft.JScript.JSLocalField[] LocalFields(params object[] namesAndTypes){
		Microsoft.JScript.JSLocalField[] fields = new Microsoft.JScript.JSLocalField[namesAndTypes.Length / 2];
		for(int i = 0; i < fields.Length; i++)
			fields[i] = new Microsoft.JScript.JSLocalField((string)namesAndTypes[2 * i], ((System.Type)namesAndTypes[2 * i + 1]).TypeHandle, i);
		return fields;
	}

	/// <summary>
	/// Builds a script function whose body is the static method methodName of this class; the field
	/// list must match the locals that method reads and writes through its frame.
	/// </summary>
	private static Microsoft.JScript.ScriptFunction DeclareFunction(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text){
		return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHANGING).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
	}

	/// <summary>
	/// Reads the default this object from the activation object on top of the engine's scope stack,
	/// so it depends on which frame is current when called.
	/// </summary>
	private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine){
		return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	}

	/// <summary>
	/// Each name is resolved on the result of the previous step. For example, ("Veldetec",
	/// "Synchro") reads edv.Veldetec and then .Synchro.
	/// </summary>
	private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names){
		foreach(string name in names){
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			target = binding.GetNonMissingValue();
		}
		return target;
	}

	/// <summary>
	/// Writes target.name = value through late binding, so the assignment runs whatever setter the
	/// target's member has, including one that may throw.
	/// </summary>
	private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value){
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Calls target.name(arguments) through late binding, used for the AddMinutes call on a
	/// DateTime value.
	/// </summary>
	private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] arguments){
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.Call(arguments, false, false, engine);
	}

	/// <summary>
	/// Calls a script function value with the default this object of the current frame, as a plain
	/// call like edvar("...") would.
	/// </summary>
	private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] arguments){
		return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, arguments, false, false, engine);
	}

	/// <summary>
	/// Uses the bracket form of CallValue, so this reads target[key] rather than calling target;
	/// for example tasks["Export"] or task["LastTime"].
	/// </summary>
	private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object thisObject, object target, object key){
		return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[]{key}, false, true, engine);
	}

	/// <summary>
	/// Returns tasks[task] for the key now held in the task slot, so it must be called only after
	/// the loop has stored that key.
	/// </summary>
	private static object GetTask(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
		return GetItem(engine, DefaultThis(engine), locals[TasksSlot], locals[TaskSlot]);
	}

	/// <summary>
	/// HasStackFrame matters here because the helper methods below find this method's frame as the
	/// parent of their own and read slots 0 and 2 from it.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// The order of these name and type pairs fixes every slot index used below and in the
		// helper methods, so inserting or reordering a pair shifts all of them.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, LocalFields(
			"edvClient", typeof(EDV.EDVServer.Client),
			"edvSender", typeof(EDV.EDVServer.Variable),
			"edvJSData", typeof(EDV.EDVServer.EDVJSData),
			"edvcodelinked", typeof(Microsoft.JScript.ScriptFunction),
			"edvar", typeof(Microsoft.JScript.ScriptFunction),
			"edvarlinked", typeof(Microsoft.JScript.ScriptFunction),
			"edvarvalue", typeof(Microsoft.JScript.ScriptFunction),
			"edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction),
			"edvarname", typeof(Microsoft.JScript.ScriptFunction),
			"edvnew", typeof(Microsoft.JScript.ScriptFunction),
			"edvcode", typeof(Microsoft.JScript.ScriptFunction),
			"edvDebugPause", typeof(Microsoft.JScript.ScriptFunction),
			"session", typeof(object),
			"arguments", typeof(object),
			"varRun", typeof(object),
			"runValue", typeof(object),
			"tasks", typeof(object),
			"task", typeof(object),
			"err:724", typeof(object),
			"return value", typeof(object)), engine);
		object returnValue = null;
		try {
			// Each helper is declared with the field list its static body expects. The trailing
			// edvClient and edvJSData fields are the ones that body copies back into this frame.
			Microsoft.JScript.ScriptFunction edvcodelinked = DeclareFunction(engine, "edvcodelinked", "ValueFromScript_edvcodelinked", new string[]{"pvarlink", "psubvar"},
				LocalFields("pvarlink", typeof(string), "psubvar", typeof(string), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvar = DeclareFunction(engine, "edvar", "ValueFromScript_edvar", new string[]{"varName", "edvSender"},
				LocalFields("varName", typeof(string), "edvSender", typeof(EDV.EDVServer.Variable), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvarlinked = DeclareFunction(engine, "edvarlinked", "ValueFromScript_edvarlinked", new string[]{"varLinkName"},
				LocalFields("varLinkName", typeof(string), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvarvalue = DeclareFunction(engine, "edvarvalue", "ValueFromScript_edvarvalue", new string[]{"varName"},
				LocalFields("varName", typeof(string), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvarvalueserialized = DeclareFunction(engine, "edvarvalueserialized", "ValueFromScript_edvarvalueserialized", new string[]{"varName"},
				LocalFields("varName", typeof(string), "value", typeof(object), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvarname = DeclareFunction(engine, "edvarname", "ValueFromScript_edvarname", new string[]{"varName", "edvSender"},
				LocalFields("varName", typeof(string), "edvSender", typeof(EDV.EDVServer.Variable), "return value", typeof(string), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvnew = DeclareFunction(engine, "edvnew", "ValueFromScript_edvnew", new string[]{"source", "newName"},
				LocalFields("source", typeof(object), "newName", typeof(string), "return value", typeof(EDV.EDVInterfaces.IVariable), "edvClient", typeof(EDV.EDVServer.Client)), false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
			Microsoft.JScript.ScriptFunction edvcode = DeclareFunction(engine, "edvcode", "ValueFromScript_edvcode", new string[]{"pvar", "args"},
				LocalFields("pvar", typeof(object), "args", typeof(object), "return value", typeof(object), "edvClient", typeof(EDV.EDVServer.Client), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
			// The only helper declared with mustSaveStackLocals set, which its body relies on when
			// it hands its frame to eval and reads the slots back.
			Microsoft.JScript.ScriptFunction edvDebugPause = DeclareFunction(engine, "edvDebugPause", "ValueFromScript_edvDebugPause", new string[]{"line", "localValues", "thisObject"},
				LocalFields("line", typeof(int), "localValues", typeof(object), "thisObject", typeof(object), "toEval", typeof(string), "msg:723", typeof(object), "return value", typeof(object), "edvJSData", typeof(EDV.EDVServer.EDVJSData)), true,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

			// The frame pushed above is now on top of the scope stack, so its localVars array is
			// where the script's variables live for the rest of this call.
			object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
			// The session slot gets the client's script object, and the arguments slot below gets
			// the call arguments. Each is null when its source compares equal to DBNull.
			locals[SessionSlot] = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
			locals[ArgumentsSlot] = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
			// Clears the script variables, the err slot and the return value slot; nothing later
			// writes slot 19, so this method returns null on every path.
			for(int slot = VarRunSlot; slot <= ReturnValueSlot; slot++)
				locals[slot] = null;

			object automate = CallFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE");
			// All four tests are short-circuited and must hold. The AUTOMATE variable must be
			// changing, the sender's new value must be truthy, and edv.Veldetec and
			// edv.Veldetec.Synchro must exist. When any test fails, nothing is touched and null is
			// returned.
			if(Microsoft.JScript.Convert.ToBoolean(GetMember(engine, automate, "Changing"), true)
				&& Microsoft.JScript.Convert.ToBoolean((object)((EDV.EDVServer.Variable)locals[1]).Value, true)
				&& Microsoft.JScript.Convert.ToBoolean(GetMember(engine, (object)edv, "Veldetec"), true)
				&& Microsoft.JScript.Convert.ToBoolean(GetMember(engine, (object)edv, "Veldetec", "Synchro"), true)){

				// The RUN value is saved before RUN is switched off, so the block after the loop
				// switches it back on only when it was on at the start.
				locals[VarRunSlot] = CallFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.RUN");
				locals[RunValueSlot] = GetMember(engine, locals[VarRunSlot], "Value");
				if(Microsoft.JScript.Convert.ToBoolean(locals[RunValueSlot], true))
					SetMember(engine, locals[VarRunSlot], "Value", false);

				// The map keys are the task names used in the messages, and each value is the
				// task's edvar. Both entries are read from edv.Veldetec.Synchro at call time.
				Microsoft.JScript.JSObject tasks = engine.GetOriginalObjectConstructor().ConstructObject();
				// GetMember walks edv.Veldetec.Synchro.Export.edvar, so a missing link in that
				// chain surfaces here rather than inside the loop.
				tasks.SetMemberValue2("Export", GetMember(engine, (object)edv, "Veldetec", "Synchro", "Export", "edvar"));
				tasks.SetMemberValue2("Import", GetMember(engine, (object)edv, "Veldetec", "Synchro", "Import", "edvar"));
				locals[TasksSlot] = tasks;
				locals[TaskSlot] = null;

				// Enumerates the keys of the tasks object as a script for-in would; the key, not
				// the task variable, goes into the task slot.
				System.Collections.IEnumerator taskNames = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(locals[TasksSlot], engine));
				while(taskNames.MoveNext()){
					locals[TaskSlot] = taskNames.Current;

					// Stuck check, run only when the task is already true on entry. Its limit is
					// LastTime plus two minutes: with LastTime 10:00 and now 10:03 the limit 10:02
					// is past, so the task is reported and reset.
					if(Microsoft.JScript.Convert.ToBoolean(GetMember(engine, GetTask(engine, locals), "Value"), true)){
						object lastTime = GetItem(engine, locals[TasksSlot], GetTask(engine, locals), "LastTime");
						// AddMinutes is called late-bound on LastTime.Value, and the result is
						// coerced to DateTime so it can be compared with the current time.
						System.DateTime limit = (System.DateTime)Microsoft.JScript.Convert.Coerce2(CallMember(engine, GetMember(engine, lastTime, "Value"), "AddMinutes", (object)2), System.TypeCode.DateTime, false);
						if(limit < System.DateTime.Now){
							string taskName = Microsoft.JScript.Convert.ToString(locals[TaskSlot], true);
							System.DateTime now = System.DateTime.Now;
							// LastTime is read a second time for the message; in the example above
							// the text ends with the elapsed span 00:03:00.
							object blockedSince = GetMember(engine, GetItem(engine, locals[TasksSlot], GetTask(engine, locals), "LastTime"), "Value");
							System.DateTime since = (System.DateTime)Microsoft.JScript.Convert.Coerce2(blockedSince, System.TypeCode.DateTime, true);
							EDV.EDVServer.edvServer.Error = string.Concat("Synchro.", taskName, " est bloqué sur True depuis ", now.Subtract(since).ToString());
							// Resetting to false here gives the write of true below a
							// false-to-true change to act on.
							SetMember(engine, GetTask(engine, locals), "Value", false);
						}
					}

					// An exception from setting Value true is caught per task, so a failing Export
					// still lets Import run; the error value is stored in the err slot before it
					// is turned into text.
					try {
						SetMember(engine, GetTask(engine, locals), "Value", true);
					}
					catch(System.Exception err){
						locals[18] = Microsoft.JScript.Try.JScriptExceptionValue((object)err, engine);
						// The message is prefixed with the Name of the ONCHANGING variable read
						// through edvar; the task key and the error text follow.
						string name = Microsoft.JScript.Convert.ToString(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.ONCHANGING"), "Name"), true);
						edvError = string.Concat(name, ", Synchro : la tâche ", Microsoft.JScript.Convert.ToString(locals[TaskSlot], true), ".Value = true provoque une erreur : \r\n", Microsoft.JScript.Convert.ToString(locals[18], true));
					}

					// Read again after the write of true; a value still true is reported and
					// forced back to false, so the task leaves the loop false unless that last
					// write fails.
					if(Microsoft.JScript.Convert.ToBoolean(GetMember(engine, GetTask(engine, locals), "Value"), true)){
						string name = Microsoft.JScript.Convert.ToString(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.ONCHANGING"), "Name"), true);
						edvError = string.Concat(name, ", Synchro : la tâche ", Microsoft.JScript.Convert.ToString(locals[TaskSlot], true), ".Value est resté à true.");
						SetMember(engine, GetTask(engine, locals), "Value", false);
					}
				}

				// Restores RUN only after both tasks are done, mirroring the switch-off before the
				// loop.
				if(Microsoft.JScript.Convert.ToBoolean(locals[RunValueSlot], true))
					SetMember(engine, locals[VarRunSlot], "Value", true);

				// Clears the AUTOMATE variable at the end of the handled path, so the next change
				// to true passes the first test again.
				SetMember(engine, GetMember(engine, (object)edv, "Veldetec", "Synchro", "Automate", "edvar"), "Value", false);
			}
			returnValue = locals[ReturnValueSlot];
		}
		finally {
			// Pops the frame pushed at the start even when the body throws, keeping the engine's
			// scope stack balanced for the caller.
			engine.PopScriptObject();
		}
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object ValueFromScript_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		object returnValue;
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		// The link variable's value is turned into text with its own ToString and then has psubvar
		// appended. For example, a value "A.B" and psubvar ".C" run the code of "A.B.C".
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		returnValue = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		// Writes the client and script data back into the parent frame's slots 0 and 2 before
		// returning; every helper except edvnew and edvDebugPause does this the same way.
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		EDV.EDVInterfaces.IVariable returnValue;
		// A non-null edvSender is indexed by the name directly, so the name is taken relative to
		// that variable instead of being resolved on the server.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			returnValue = edvSender[varName];
		} else {
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		EDV.EDVInterfaces.IVariable returnValue;
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		// For example, if varLinkName's value is the text "X.Y", the variable named "X.Y" is
		// returned.
		returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object ValueFromScript_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		object returnValue;
		returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object ValueFromScript_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		object returnValue;
		object value;
		Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
		// IsArray is read late-bound on the result of GetType, as the script text's
		// value.GetType().IsArray does.
		if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			returnValue = System.DBNull.Value;
		else {
			returnValue = value;
		}
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string ValueFromScript_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		string returnValue;
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			returnValue = edvSender[varName].Name;
		} else {
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		session.GetParent();
		EDV.EDVInterfaces.IVariable returnValue;
		// A null newName returns the variable built from the model as is; a given name returns a
		// clone of it under that name.
		if(newName == null){
			returnValue = EDV.EDVServer.Variable.FromModel(source);
		} else {
			returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object ValueFromScript_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)session).localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();
		object returnValue;
		returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)caller).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
		caller.GetParent();
		return returnValue;
	}

	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void ValueFromScript_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
		object msg = null, returnValue = null;
		string toEval;
		Microsoft.JScript.ScriptObject session = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)session).localVars[2];
		session.GetParent();

		// The debug id is 0 when the script data compares equal to DBNull. A null or DBNull
		// thisObject falls back to the function's own this.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(
			!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
			line,
			localValues,
			!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null){
			try {
				// Before each eval, the parent's script data slot and this function's own slots
				// are refreshed from the C# locals, so the evaluated text sees and can change the
				// current values.
				Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)caller).localVars[2] = edvJSData;
				caller.GetParent();
				object[] frame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				frame[0] = line;
				frame[1] = localValues;
				frame[2] = thisObject;
				frame[3] = toEval;
				frame[4] = msg;
				frame[5] = returnValue;
				frame[6] = edvJSData;
				// After eval, the locals are read back from the frame so any assignment the
				// evaluated text made to them takes effect. localValues is then overwritten with
				// the eval result.
				object result = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
				caller = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)caller).localVars[2];
				caller.GetParent();
				frame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
				localValues = frame[1];
				thisObject = frame[2];
				toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
				msg = frame[4];
				returnValue = frame[5];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
				localValues = result;
			}
			catch (System.Exception error){
				// A throw from eval becomes the next localValues as "Error : " plus the message,
				// so the pause loop goes on instead of ending.
				msg = Microsoft.JScript.Try.JScriptExceptionValue((object)error, v);
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}

		// After the loop, the final script data is written back to the parent frame and all seven
		// locals to this frame, matching the field list given when edvDebugPause was declared.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
		parent.GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = msg;
		locals[5] = returnValue;
		locals[6] = edvJSData;
	}
	static __VELDETEC__SYNCHRO_AUTOMATE_ONCHANGING(){
	}
}
}
