/*
 * Runs one small script attached to a server variable: when the list's search variable reports
 * Changing, and the list has at most one row, the list's OPEN variable gets Value true.
 * ValueFromScript pushes a JScript stack frame of fifteen named slots and declares script
 * functions that are backed by the static methods below. It then walks the script step by step
 * with late-bound property reads. The helpers take the client and call data from slots 0 and 2 of
 * that frame and write them back before returning, so ValueFromScript copies its locals into the
 * frame before each call and reads them back after it.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script wrapper bound to one server variable: the constructor registers the instance on that
	/// variable, and ValueFromScript runs the script text held in _edvjsc_source.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING : JSCVariable
	{
		
		/// <summary>
		/// Script text that ValueFromScript carries out; it is set once in the static constructor
		/// and is not read anywhere in this class.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.83318670166564E+21;
		
		/// <summary>
		/// Assigned once in the static constructor and not read anywhere in this class.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Fills the static source text and line value once, before the type is first used.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING()
		{
			// The script reads SEARCH.Changing, compares LIST.Rows.Count with 1 and, only when
			// both tests pass, assigns true to OPEN.Value; ValueFromScript follows exactly these
			// three steps.
			__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING._edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SEARCH\").Changing) {\r\n\tif(edvar" +
				"(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST\").Rows.Count <= 1)\r\n\t\tedvar(\".{VELDETEC" +
				"}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN\").Value = true;\r\n}\r\n";
			__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING._edvjsc_line = 28831;
		}
		
		/// <summary>
		/// Empty; the constructor still calls it first, so any field setup added here runs before
		/// the variable is attached.
		/// </summary>
		private void InitializeFields()
		{
		}
		
		/// <summary>
		/// Stores v in base.me and, unless v is empty, registers this object as v.jscObject so the
		/// variable can reach its script.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			// The assignment to base.me runs inside the test, so base.me is set even when the
			// method returns early; under JScript equality a null v also compares equal to
			// DBNull.Value.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, DBNull.Value))
			{
				return;
			}
			// Only a non-empty variable gets this object attached as its jscObject.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Copies values into the local slots of the frame on top of the engine's stack, index by
		/// index, so values[i] has to follow the slot order declared in ValueFromScript (0
		/// edvClient … 14 return value).
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] values)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			// Only values.Length slots are written; any higher slots keep their old contents.
			for (int i = 0; i < values.Length; i++)
			{
				localVars[i] = values[i];
			}
		}
		
		/// <summary>
		/// Refreshes the frame from values and then calls function late-bound with a single
		/// argument, using the top frame's default this object.
		/// </summary>
		private static object CallWithLocals(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument, object[] values)
		{
			// Nested helpers read the client and call data from this frame rather than from C#
			// variables, so the frame has to be current before the call.
			StoreLocals(engine, values);
			// One argument is passed, so a helper that declares a second parameter, such as
			// edvSender in Edvar, gets it empty.
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
		}
		
		/// <summary>
		/// HasStackFrame marks that this method pushes its own frame; the nested helpers depend on
		/// finding that frame as the parent of theirs.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from this object and is passed to every frame push, helper
			// declaration, conversion and late-bound call that follows.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot numbers here are the contract shared with StoreLocals and every helper: slot 0
			// holds the client, slot 2 the call data, slots 3 to 11 the helper functions, slot 12
			// session, slot 13 arguments and slot 14 the return value.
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
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
			object session;
			object arguments;
			// Starts as null; it is only overwritten from frame slot 14, which nothing in this
			// file sets, so the method returns whatever that slot holds at the end.
			object returnValue = null;
			try
			{
				// Each declaration binds a script name to one of the static methods below; the
				// script text and local list describe that method's parameters, and its trailing
				// slots for edvClient and edvJSData are not filled by those methods.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Bound to Edvar: a name lookup on edvSender when one is given, otherwise a
				// server-wide lookup using the client and call data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Bound to EdvarLinked: the stored value of one variable becomes the name of the
				// variable that is returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
							"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Bound to EdvarValue, which returns only the Value of the variable that was
				// found.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Bound to EdvarValueSerialized, which turns array-typed serialized values into
				// null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Bound to EdvarName, which looks up the same way as edvar but returns the Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Bound to EdvNew; its locals have no edvJSData slot, because only the client is
				// used.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Bound to EdvCode; when args is given it replaces the current call data for that
				// one call.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Bound to EdvDebugPause; the true flag matches the HasStackFrame attribute on
				// that method, so it gets its own frame for the seven slots listed here.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SEARCH_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:392", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// One late binding per member name in the script; each one's obj is set just
				// before it is read or written.
				Microsoft.JScript.LateBinding Changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding Rows = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding Count = new Microsoft.JScript.LateBinding("Count");
				// Relational set up for the script's <= operator, used on Rows.Count below.
				Microsoft.JScript.Relational LESS_OR_EQUAL = new Microsoft.JScript.Relational((int)JSToken.LessThanEqual);
				Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("Value");
				// Session and arguments are derived once, here; when the client or call data is
				// empty the matching value is null.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value)) ? (object)edvClient.jsObject : null;
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (object)edvJSData.Arguments : null;
				object result;
				object[] locals;
				// First script step: look up SEARCH through the edvar helper, passing all fifteen
				// slot values in frame order.
				result = CallWithLocals(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SEARCH", new object[] {
							edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized,
							edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue});
				// The helper may have written the client and call data back into slots 0 and 2, so
				// the C# copies are refreshed before the next step.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				session = locals[12];
				arguments = locals[13];
				returnValue = locals[14];
				// The SEARCH variable's Changing property is read late-bound and converted to a
				// boolean; when it is false, nothing else runs.
				Changing.obj = Microsoft.JScript.Convert.ToObject(result, engine);
				if (Microsoft.JScript.Convert.ToBoolean(Changing.GetNonMissingValue(), true))
				{
					// Second step: look up LIST, with the frame refreshed from the current locals.
					result = CallWithLocals(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST", new object[] {
								edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized,
								edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue});
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					returnValue = locals[14];
					// Two late-bound reads in a row: Rows on the list, then Count on that value.
					Rows.obj = Microsoft.JScript.Convert.ToObject(result, engine);
					Count.obj = Microsoft.JScript.Convert.ToObject(Rows.GetNonMissingValue(), engine);
					// EvaluateRelational compares Count with 1 and gives a negative, zero or
					// positive result; a result at or below 0 means Count <= 1. With 0 rows the
					// result is negative and OPEN is set; with 2 rows it is positive and nothing
					// changes.
					if (LESS_OR_EQUAL.EvaluateRelational(Count.GetNonMissingValue(), 1) <= 0)
					{
						// Third step: look up OPEN, run only when the list has at most one row.
						result = CallWithLocals(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN", new object[] {
									edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized,
									edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue});
						locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)locals[0];
						edvSender = (EDV.EDVServer.Variable)locals[1];
						edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
						session = locals[12];
						arguments = locals[13];
						returnValue = locals[14];
						Value.obj = Microsoft.JScript.Convert.ToObject(result, engine);
						// Writes true to the Value property of OPEN through the late binding; this
						// is the script's only side effect.
						Value.SetValue(true);
					}
				}
				// Copies the final locals back so the frame matches them before it is popped.
				StoreLocals(engine, new object[] {
							edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized,
							edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue});
			}
			finally
			{
				// Popping in finally keeps the engine's script-object stack balanced even when a
				// lookup or late-bound access throws.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Nested script helper: the frame two levels down belongs to ValueFromScript, and the
		/// client and call data are read from its slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object result;
			// The parent of the helper's frame is the caller's frame, which holds the client and
			// call data for this call.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
			// Reads the link variable's Value and calls ToString on it late-bound to build a name.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
			// The code name is that string plus psubvar; for example a stored "A" and a psubvar
			// ".B" run the code named "A.B".
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar, client, data);
			// Writes client and data back into the caller's slots 0 and 2; ValueFromScript reloads
			// its locals from those same slots after each call.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves a variable by name, either relative to a given sender variable or through the
		/// server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			EDV.EDVInterfaces.IVariable variable;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			// JScript equality treats undefined and null alike here, so a missing second argument
			// takes the server path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				// Lookup by indexing the sender variable with varName.
				variable = edvSender[varName];
			}
			else
			{
				// Server-wide lookup for the current client and call data; this is the path the
				// script's single-argument calls take.
				variable = EDV.EDVServer.edvServer.edvar(varName, client, data);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return variable;
		}

		/// <summary>
		/// Resolves a variable through another one: the Value of varLinkName, turned into a string,
		/// is the name of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			EDV.EDVInterfaces.IVariable variable;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
			// The second lookup uses that string as the name; if varLinkName holds "X", the
			// variable named "X" is returned.
			variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), client, data);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return variable;
		}

		/// <summary>
		/// Returns the Value of the named variable, using the client and call data from the
		/// caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull.Value (the script's null) when
		/// that value is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object value;
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
			// The serialized value is read once and reused both for the type test and as the
			// result.
			value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are read late-bound on the value's runtime type.
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true))
			{
				// Any array-typed value is replaced by DBNull.Value instead of being returned.
				result = DBNull.Value;
			}
			else
			{
				result = value;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Name of the found variable, taking the sender path when a sender is given
		/// and the server path otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			string text;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				text = edvSender[varName].Name;
			}
			else
			{
				text = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return text;
		}

		/// <summary>
		/// Builds a variable from a model object, and when a new name is given, clones it on the
		/// client under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable variable;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			// Only the client, in slot 0, is needed here; the call data is neither read nor
			// written back.
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)scope).localVars[0];
			scope.GetParent();
			// A missing newName reaches this method as null, so the script's undefined test
			// becomes a null check.
			if ((object)newName == null)
			{
				variable = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// The variable made from the model is cloned by the client under newName, and the
				// clone is what gets returned.
				variable = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scopeAfter).localVars[0] = client;
			scopeAfter.GetParent();
			return variable;
		}

		/// <summary>
		/// Runs the code named by pvar for the current client; args, when given, replaces the
		/// current call data for this one call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
			scope.GetParent();
			// With args null the caller's own call data is passed on; otherwise a new EDVJSData is
			// built from args and the caller's data stays as it is.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] scopeLocals = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			scopeLocals[0] = client;
			scopeLocals[2] = data;
			scopeAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Debug loop: repeatedly asks EDVDebug.Pause for an expression, evaluates it in this frame
		/// and sends the result back on the next pause, until Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			string toEval;
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			// Only the call data, in slot 2, is taken from the caller; it supplies the debug id.
			EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
			scope.GetParent();
			// The debug id is 0 when the call data is empty, and the pause reports thisObject when
			// one is given and otherwise this helper's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
						!Microsoft.JScript.Equality.JScriptEquals(data, DBNull.Value) ? data.edvDebugId : 0L,
						line,
						localValues,
						!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval the caller's slot 2 and this helper's seven slots are filled
					// from the current values, so the evaluated text can read and change them by
					// name.
					Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentScope).localVars[2] = data;
					parentScope.GetParent();
					object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = message;
					frameLocals[5] = returnValue;
					frameLocals[6] = data;
					// Evaluates the debugger's text in the current engine scope.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Eval may have changed any slot, so the call data and every local are read
					// back from the frames.
					Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
					data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScopeAfter).localVars[2];
					parentScopeAfter.GetParent();
					object[] frameLocalsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// Slot 0 is coerced back to int, because eval may have stored a value of
					// another type there.
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocalsAfter[0], TypeCode.Int32, false);
					localValues = frameLocalsAfter[1];
					thisObject = frameLocalsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocalsAfter[3], true);
					message = frameLocalsAfter[4];
					returnValue = frameLocalsAfter[5];
					data = (EDV.EDVServer.EDVJSData)frameLocalsAfter[6];
					// The eval result replaces localValues, overriding the value read back from
					// slot 1, and is sent to the next Pause call.
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// A failing expression does not end the loop; the debugger gets "Error : "
					// followed by the exception text as the next value.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop, the call data goes back into the caller's slot 2 and the final
			// locals into this helper's own frame, matching the other helpers' write-back.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scopeAfter).localVars[2] = data;
			scopeAfter.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = data;
		}
	}
}
