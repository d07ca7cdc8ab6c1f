/*
 * Guards one boolean server variable at check time. When
 * .{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN reports Changing, it sets an error built from the
 * owning variable's name and forces that variable's Value back to false. The constructor ties the
 * instance to its Variable, and ValueFromScript runs the check. ValueFromScript pushes a JScript
 * stack frame and builds nine ScriptFunction helpers that wrap the static Edv* methods. The
 * helpers read edvClient (slot 0) and edvJSData (slot 2) from the enclosing frame and write them
 * back, so ValueFromScript copies its locals into the frame before each script call and reloads
 * them afterwards.
 */
using System;
using System.Data.SqlTypes;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/* -------------------------------------------------------------------------------------------------
	 * Nom : .{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN.onChecking
	 * Ligne source : 7,858
	 * Type : edvar
	 * JavaScript source code : 
	 *                                    
	 * if(edvar(".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN").Changing) {
	 * 	edvError = me.Name + " - Exécution dangeureuse";
	 * 	edvar(".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN").Value = false;
	 * }
	 * 
	/* -----------------------------------------------------------------------------------------------*/

    [Serializable()]
	public class __VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING
		: JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out step by step; it is set once in the static
		/// constructor and is not read by the code here.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1833186701667947500000D;
		/// <summary>
		/// Source line number of the script, set to 7858 by the static constructor.
		/// </summary>
		public static Int32 _edvjsc_line;

		/// <summary>
		/// Fills the static script text and line number once per type, before any instance is
		/// built.
		/// </summary>
		static __VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN\").Changing) {\r\n\tedvError = me.Name + \" - Exécution dangeureuse\";\r\n\tedvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN\").Value = false;\r\n}\r\n";
			_edvjsc_line = 7858;
		}
			
		
		/// <summary>
		/// Empty hook that the constructor calls before binding the instance.
		/// </summary>
		private void Initialize() 
		{
		}
		/// <summary>
		/// Stores v in me first, because the assignment sits inside the equality test. If v is
		/// null, JScript loose equality matches it against DBNull.Value and the constructor returns
		/// without registering this instance on the variable. me is therefore still assigned in
		/// that case.
		/// </summary>
		public __VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING(Variable v, Client edvClient)
		{
			Initialize();
			// Assignment and test share one expression: me gets v even when the early return
			// follows.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			// Registers this instance as the variable's script object so the server can reach it
			// through the Variable.
			me.jscObject = (JSCVariable) this;
		}

		/// <summary>
		/// HasStackFrame marks that this method pushes its own JScript frame, which the nested
		/// helpers below look up as their parent.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(
			Client edvClient,
			Variable edvSender,
			EDVJSData edvJSData)
		{
			// The engine comes from the JScript base through INeedEngine; every frame push,
			// late-bound call and conversion below uses it.
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame with 15 named slots; each JSLocalField index is the slot number in
			// localVars. The helpers depend on slot 0 holding edvClient and slot 2 holding
			// edvJSData, so this order must not change.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this,
				new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
					new JSLocalField("session", typeof(object).TypeHandle, 12),
					new JSLocalField("arguments", typeof(object).TypeHandle, 13),
					new JSLocalField("return value", typeof(object).TypeHandle, 14)},
				engine);
			// Only changed by reading slot 14 back after script calls; it is what the method
			// finally returns.
			Object return_value = null;
			try
			{
				// Each JScriptFunctionDeclaration binds a script name to the static method named
				// in its third argument on this type, with its own slot layout and the script text
				// kept for display. The functions are built on every run, before any script step.
				ScriptFunction edvcodelinked = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvcodelinked",
						"EdvCodeLinked",
						new String[] {
							"pvarlink",
							"psubvar"},
						new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
						false,
						false,
						"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
						null,
						engine);
				// Script function edvar, backed by EdvVar: looks up a variable by name, either
				// under a sender or through edvServer.
				ScriptFunction edvar = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvar",
						"EdvVar",
						new String[] {
							"varName",
							"edvSender"},
						new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
						false,
						false,
						"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
						null,
						engine);
				// Script function edvarlinked, backed by EdvVarLinked: resolves a variable whose
				// name is stored in another variable's value.
				ScriptFunction edvarlinked = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvarlinked",
						"EdvVarLinked",
						new String[] { "varLinkName" },
						new JSLocalField[] {
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
						false,
						false,
						"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
						null,
						engine);
				// Script function edvarvalue, backed by EdvVarValue: returns the Value of a named
				// variable.
				ScriptFunction edvarvalue = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvarvalue",
						"EdvVarValue",
						new String[] { "varName" },
						new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(object).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
						false,
						false,
						"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
						null,
						engine);
				// Script function edvarvalueserialized, backed by EdvVarValueSerialized; its extra
				// local slot holds the intermediate value.
				ScriptFunction edvarvalueserialized = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvarvalueserialized",
						"EdvVarValueSerialized",
						new String[] { "varName" },
						new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("value", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
						false,
						false,
						"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
						null,
						engine);
				// Script function edvarname, backed by EdvVarName: returns the Name of the
				// resolved variable.
				ScriptFunction edvarname = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvarname",
						"EdvVarName",
						new String[] {
							"varName",
							"edvSender"},
						new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
						false,
						false,
						"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
						null,
						engine);
				// Script function edvnew, backed by EdvNew; its layout has no edvJSData slot, so
				// the helper only touches edvClient.
				ScriptFunction edvnew = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvnew",
						"EdvNew",
						new String[] {
							"source",
							"newName"},
						new JSLocalField[] {
							new JSLocalField("source", typeof(object).TypeHandle, 0),
							new JSLocalField("newName", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
						false,
						false,
						"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
						null,
						engine);
				// Script function edvcode, backed by EdvCode: runs server code with either the
				// current data or data built from args.
				ScriptFunction edvcode = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvcode",
						"EdvCode",
						new String[] {
							"pvar",
							"args"},
						new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
						false,
						false,
						"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
						null,
						engine);
				// Script function edvDebugPause, backed by EdvDebugPause; its true flag matches
				// the HasStackFrame attribute on that method, which gives it its own seven-slot
				// frame.
				ScriptFunction edvDebugPause = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__EDVSTATS__LOCAL__MIXUPDATA_OPEN_ONCHECKING).TypeHandle,
						"edvDebugPause",
						"EdvDebugPause",
						new String[] {
							"line",
							"localValues",
							"thisObject"},
						new JSLocalField[] {
							new JSLocalField("line", typeof(int).TypeHandle, 0),
							new JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new JSLocalField("msg:110", typeof(object).TypeHandle, 4),
							new JSLocalField("return value", typeof(object).TypeHandle, 5),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
						true,
						false,
						"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
						null,
						engine);
				// Late-bound property accessors: the Changing binding reads the property, and the
				// Value binding writes it, on whatever object is placed in their obj field.
				LateBinding Changing = new LateBinding("Changing");
				LateBinding Value = new LateBinding("Value");
				// session and arguments are null when edvClient or edvJSData is null, which loose
				// equality with DBNull.Value detects; otherwise they take the client's script
				// object and the data's argument list.
				Object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (Object)(edvClient.jsObject);
				Object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (Object)(edvJSData.Arguments);
				// Both names refer to the same LateBinding instance, so setting obj on
				// changingTarget decides what changingTest reads.
				LateBinding changingTest = Changing;
				LateBinding changingTarget = Changing;

				// Copies every local into the frame before calling a script function, because the
				// helpers read their context from this frame rather than from C# variables.
				object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = return_value;
				// Calls edvar with only the variable name, leaving edvSender unset, so EdvVar
				// resolves the name through edvServer.edvar with the client and data from slots 0
				// and 2.
				Object openVariable =
					LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN"}, false, false, engine);
				// Reloads the locals, since the callee writes slots 0 and 2 back and may have
				// changed frame contents.
				frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				session = frameLocals[12];
				arguments = frameLocals[13];
				return_value = frameLocals[14];
				// Points the shared Changing binding at the resolved variable.
				changingTarget.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
				// Reads Changing and converts it with JScript rules: a missing or false property
				// skips the block, and any truthy value enters it.
				if (Microsoft.JScript.Convert.ToBoolean(changingTest.GetNonMissingValue(), true)) {
					// edvError is a static on JSCVariable, so the message is visible beyond this
					// instance; me.Name is the owning variable's name, set in the constructor.
					JSCVariable.edvError = me.Name + " - Exécution dangeureuse";
					// Both names share one Value binding, so valueTarget.obj selects the object
					// that valueSetter writes to.
					LateBinding valueSetter = Value;
					LateBinding valueTarget = Value;

					// Same frame sync as before the first lookup, because the variable is looked
					// up again rather than reused.
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameLocals[0] = edvClient;
					frameLocals[1] = edvSender;
					frameLocals[2] = edvJSData;
					frameLocals[3] = edvcodelinked;
					frameLocals[4] = edvar;
					frameLocals[5] = edvarlinked;
					frameLocals[6] = edvarvalue;
					frameLocals[7] = edvarvalueserialized;
					frameLocals[8] = edvarname;
					frameLocals[9] = edvnew;
					frameLocals[10] = edvcode;
					frameLocals[11] = edvDebugPause;
					frameLocals[12] = session;
					frameLocals[13] = arguments;
					frameLocals[14] = return_value;
					// Resolves the same variable a second time to obtain the object whose Value is
					// reset.
					Object openVariableForWrite =
						LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.EDVSTATS.{LOCAL}.MIXUPDATA.OPEN"}, false, false, engine);
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameLocals[0];
					edvSender = (EDV.EDVServer.Variable)frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
					session = frameLocals[12];
					arguments = frameLocals[13];
					return_value = frameLocals[14];
					// Binds the Value accessor to the freshly resolved variable.
					valueTarget.obj = Microsoft.JScript.Convert.ToObject(openVariableForWrite, engine);
					// Writes false into Value. This turns the flag off again, so the next check
					// sees it closed.
					valueSetter.SetValue(false);
				}
				// Leaves the frame holding the final locals, matching the state after the script's
				// last statement.
				frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = return_value;
			}
			finally
			{
				// Pops the frame in finally so the engine's scope stack stays balanced even when a
				// lookup or property access throws.
				engine.PopScriptObject();
			}
			// Holds whatever slot 14 contained at the last read-back; the script steps shown never
			// assign it.
			return return_value;
		}

		/// <summary>
		/// Static body of edvcodelinked. HasThisObject and HasEngine give it the that and engine
		/// parameters, and IsNested makes it look up the frame pushed by ValueFromScript.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvCodeLinked(Object that, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			
			// The parent of the stack top is the frame laid out by ValueFromScript; the slot
			// indices below depend on that layout.
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			// Reads the Value of the link variable and calls ToString on it late-bound, so any
			// value type yields text.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Appends psubvar to the linked value and runs the code under that name. For example,
			// if the link holds ".A.B" and psubvar is ".C", edvServer.edvcode receives ".A.B.C".
			object edvcodelinked=(EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[]{},false,false,v), true) + psubvar, edvClient, edvJSData));
			// Writes the context back into the enclosing frame so the caller's reload finds the
			// same client and data.
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvcodelinked;

		}

		/// <summary>
		/// Static body of edvar: resolves a name relative to a sender when one is given, else
		/// through edvServer with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVar(Object that, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			EDV.EDVInterfaces.IVariable  edvar;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			// A null edvSender sends the lookup to edvServer.edvar; a non-null sender is indexed
			// directly by varName, and edvClient and edvJSData are not used.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				edvar=(edvSender[varName]);
			}
			else
			{
				edvar=(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
			}
			// Restores slots 0 and 2 of the enclosing frame before returning, as every helper here
			// does.
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvar;

		}

		/// <summary>
		/// Static body of edvarlinked: a two-step lookup in which one variable's value names
		/// another variable.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVarLinked(Object that, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			EDV.EDVInterfaces.IVariable  edvar;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			// The first lookup reads varLinkName's Value and turns it into text through a
			// late-bound ToString.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// That text is used as the name for the second lookup. For example, if the variable
			// "L" holds ".X.Y", the result is the variable ".X.Y".
			edvar=(EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[]{},false,false,v), true), edvClient, edvJSData));
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvar;

		}

		/// <summary>
		/// Static body of edvarvalue: one edvServer lookup, returning its Value as is.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvVarValue(Object that, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			Object  edvarvalue;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			edvarvalue=(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvarvalue;

		}

		/// <summary>
		/// Static body of edvarvalueserialized: returns a variable's serialized value unless that
		/// value is an array.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvVarValueSerialized(Object that, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			Object  edvarvalueserialized;
			Object  value;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayGet = new LateBinding("IsArray");
			// Uses ValueSerialized rather than Value, then checks its runtime type through
			// late-bound GetType and IsArray.
			value=(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayGet.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[]{},false,false,v), v);
			// Array values come back as DBNull.Value, which is null to JScript; every other value
			// is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true))
				edvarvalueserialized=(System.DBNull.Value);
			else
				edvarvalueserialized=(value);
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvarvalueserialized;

		}

		/// <summary>
		/// Static body of edvarname: resolves the variable the same way as EdvVar and returns only
		/// its Name.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  String EdvVarName(Object that, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			String  edvarname;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			// With a sender, the name comes from the sender's child; otherwise edvServer resolves
			// it using the frame's client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				edvarname=(edvSender[varName].Name);
			}
			else
			{
				edvarname=(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
			}
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvarname;

		}

		/// <summary>
		/// Static body of edvnew: builds a Variable from a model and clones it under a new name
		/// when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvNew(Object that, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			EDV.EDVInterfaces.IVariable  edvnew;
			// Reads only slot 0, because this helper's layout carries no edvJSData.
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			_parent.GetParent();
			// With no new name, the variable built from the model is returned as it is; with a
			// name, edvClient.Clone makes the copy under that name.
			if (newName==null)
			{
				edvnew=(EDV.EDVServer.Variable.FromModel(source));
			}
			else
			{
				edvnew=(edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName));
			}
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			_parentAfter.GetParent();
			return edvnew;

		}

		/// <summary>
		/// Static body of edvcode: runs server code for pvar, keeping the current script data
		/// unless arguments are passed.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvCode(Object that, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			Object  edvcode;
			Client  edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			// A non-null args is wrapped in a new EDVJSData so the called code sees those
			// arguments; otherwise the caller's edvJSData is passed through.
			edvcode=(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) :edvJSData));
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			return edvcode;

		}

		/// <summary>
		/// Static body of edvDebugPause. Unlike the other helpers it has HasStackFrame, so the
		/// stack top is its own seven-slot frame and the parent holds edvJSData in slot 2.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  void EdvDebugPause(Object that, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();

			String  toEval;
			Object  msg = null;
			Object  returnValue = null;
			// Reads only edvJSData from the enclosing frame; no client is needed for debugging.
			EDVJSData  edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			// Loops while EDVDebug.Pause returns text to evaluate; a null return ends the pause. A
			// null edvJSData sends debug id 0, and a null thisObject is replaced by that.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId,
				line,
				localValues,
				(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? that : thisObject)) != null)
			{
				try
				{
					ScriptObject _parentBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)_parentBefore).localVars[2] = edvJSData;
					_parentBefore.GetParent();
					object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Evaluates the text within the current frames, so the code can read or assign
					// line, localValues and the other locals.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject _parentAfterEval = v.ScriptObjectStackTop().GetParent();
					// Reloads edvJSData and each local, since the evaluated code may have assigned
					// any of them.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parentAfterEval).localVars[2];
					_parentAfterEval.GetParent();
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The result of the evaluation replaces localValues and is handed to the next
					// Pause call.
					localValues = evaluated;
				}
				catch(System.Exception __exception__)
				{
					// A throw inside the evaluation does not end the loop: localValues becomes
					// "Error : " followed by the message, and the debugger gets that text on the
					// next Pause.
					msg=(Microsoft.JScript.Try.JScriptExceptionValue(__exception__, v));
					localValues=("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, writes edvJSData back to the parent frame and the final locals to
			// this frame, so the caller's reload sees the values the evaluated code left.
			ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();

			((Microsoft.JScript.StackFrame)_parentAfter).localVars[2] = edvJSData;
			_parentAfter.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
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
