/*
 * Runs an on-load rule for the variable ".{VELDETEC}.EDVSTATS.EDVAPPLI": when it is changing and
 * its value is truthy, the rule sets edvInfo to "Chargement de " plus that variable's Domain and
 * sets ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN" to true. ValueFromScript pushes a JScript stack
 * frame with fifteen indexed locals, builds script function objects for nine helpers, and makes
 * all four variable lookups through CallInFrame, which keeps a C# locals array in step with that
 * frame. The static helpers run as nested script functions that read edvClient from slot 0 and/or
 * edvJSData from slot 2 of the enclosing frame and write them back before returning. That makes
 * the slot order fixed in ValueFromScript a contract shared by every method here.
 */
using Microsoft.JScript;

using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	
	/// <summary>
	/// Marked serializable, so its fields must stay serializable if state is added.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD : JSCVariable {
		
		public const double _edvjsc_time=1.8331867016677834e+21;
		/// <summary>
		/// Script text that ValueFromScript carries out step by step; keep the two in agreement
		/// when changing either, since the nested helpers embed their own source strings too.
		/// </summary>
		public static object _edvjsc_source="if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Changing && edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Value)\r\n{\r\n\tedvInfo = \"Chargement de \" + edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain;\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN\").Value = true;\r\n}\r\n";
		/// <summary>
		/// Public static value that nothing in this class reads.
		/// </summary>
		public static int _edvjsc_line=34244;

		private void InitializeComponent() {
		}

		/// <summary>
		/// When v equals DBNull.Value (the script's null), the instance keeps me set to that value
		/// and is not linked to the variable; otherwise the variable's jscObject is pointed back at
		/// this instance.
		/// </summary>
		public __VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeComponent();
			if ( Equality.JScriptEquals(me=v, System.DBNull.Value) ) return;
			me.jscObject = this;
			
		}
		/// <summary>
		/// HasStackFrame goes with the frame pushed below; the nested helpers locate their caller's
		/// locals through that frame, so the attribute and the push must stay together.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) { 
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order is a contract: index 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the
			// nine helper functions, 12 session, 13 arguments, 14 return value. The locals array
			// built later must list values in exactly this order, and the helpers read slots 0 and
			// 2 by number.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
				, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
				, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
				, new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
				, new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
				, new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				, new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
				, new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
				, new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
				, new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
				, new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
				, new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
				, new JSLocalField("session", typeof(System.Object).TypeHandle, 12)
				, new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13)
				, new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)
				}, engine);
			
			// Script-side functions the rule text can call; each is created fresh per run.
			ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			object session, arguments, return_value = null;
			try {
				// Builds a script function object bound to the static method of the same name on
				// this type, with its parameter names, its own local table and its source text.
				// Its table ends with edvClient and edvJSData, which the method itself takes from
				// the enclosing frame.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the only helper the rule actually calls; the others are made available
				// to the script scope.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the other declarations this one passes true for the first flag, matching
				// the HasStackFrame attribute on edvDebugPause, which keeps its seven locals in
				// its own frame at indexes 0 to 6.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_ONLOAD).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:462", typeof(System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each LateBinding reads or writes one named member on whatever object is later
				// stored in its obj field, so member access works without a compile-time type.
				LateBinding changing = new LateBinding("Changing");
				LateBinding value = new LateBinding("Value");
				LateBinding domain = new LateBinding("Domain");
				// A second binding for "Value" is needed because it targets the DATA.OPEN
				// variable, while value stays bound to EDVAPPLI.
				LateBinding openValue = new LateBinding("Value");
				// DBNull.Value stands for script null here, so session and arguments become C#
				// null (script undefined) when edvClient or edvJSData is script null.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Positions must match the frame table declared above; CallInFrame copies slots 0
				// to 2 and 12 to 14 back after each call.
				object[] locals = new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value };
				// The nested ifs reproduce the short-circuit of the script's && : Value is read
				// only after Changing is truthy. Example: Changing true and Value false means
				// edvar runs twice, edvInfo is left as it was and DATA.OPEN is not touched.
				changing.obj = CallInFrame(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI");
				// The second argument makes the conversion follow JScript truthiness, so 0, "" or
				// null count as false rather than throwing.
				if ( Convert.ToBoolean(changing.GetNonMissingValue(), true) ) {
					value.obj = CallInFrame(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI");
					if ( Convert.ToBoolean(value.GetNonMissingValue(), true) ) {
						// The variable is looked up again for each member access, exactly as in
						// the script text, rather than reusing the earlier result.
						domain.obj = CallInFrame(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI");
						// edvInfo is an inherited member; Domain is turned into a string with
						// JScript rules before concatenation.
						edvInfo = "Chargement de " + Convert.ToString(domain.GetNonMissingValue(), true);
						openValue.obj = CallInFrame(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN");
						// SetValue writes the Value member of the DATA.OPEN variable through late
						// binding.
						openValue.SetValue(true);
					}
				}
				// Final sync of locals into the frame before it is popped.
				System.Array.Copy(locals, ((StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
				// locals[14] starts as null and is refreshed from frame slot 14 after each
				// CallInFrame, so the result stays null unless a called function changed that
				// slot.
				return_value = locals[14];
			}
			finally {
				// Pops the frame pushed at entry even when a lookup throws; without it each failed
				// run would leave a frame on the engine's object stack and later scripts would
				// resolve locals against it.
				engine.PopScriptObject();
			}
			return return_value;
		}
		/// <summary>
		/// Calls one script function with one argument inside the current frame. The frame is
		/// filled from locals first so the callee sees current values; afterwards only slots 0 to 2
		/// and 12 to 14 are copied back, since slots 3 to 11 hold the function objects and are not
		/// refreshed.
		/// </summary>
		private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, ScriptFunction function, object argument) {
			System.Array.Copy(locals, ((StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
			// The default this object of the top activation object is used as the call's this, as
			// an unqualified script call would.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {argument}, false, false, engine);
			object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = frame[0];locals[1] = frame[1];locals[2] = frame[2];
			locals[12] = frame[12];locals[13] = frame[13];locals[14] = frame[14];
			// Converts the raw result to a script value before the caller binds members on it.
			return Convert.ToObject(result, engine);
		}
		/// <summary>
		/// Nested, with this and engine passed in; it has no frame of its own, so the frame above
		/// the stack top is the caller's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) { 
			// Slots 0 and 2 of the enclosing frame hold edvClient and edvJSData as laid out in
			// ValueFromScript.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			object return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			LateBinding toString = new LateBinding("ToString");
			// Takes the linked variable's Value and turns it into a name by calling its ToString
			// late-bound. Example: if pvarlink's value is ".A.B" and psubvar is ".C",
			// edvServer.edvcode receives ".A.B.C".
			toString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = edvServer.edvcode(string.Concat(Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			// Writes the two slots back so the caller's frame holds the same client and data
			// objects after the call.
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			EDV.EDVInterfaces.IVariable return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			// C# null here is the script's undefined, so an omitted edvSender falls through to the
			// global lookup by name through edvServer.
			if ( ( (edvSender) != (null) ) ) {
				// With a sender, varName is resolved by the sender's indexer instead of by
				// edvServer.
				return_value = edvSender[varName];
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			EDV.EDVInterfaces.IVariable return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			LateBinding toString = new LateBinding("ToString");
			// Two-step lookup: the variable named varLinkName holds another variable's name in its
			// Value, and that second variable is returned.
			toString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			object return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			// Returns the raw Value without conversion.
			return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			object value;
			object return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			// Reads the serialized form, then checks its runtime type through late-bound GetType
			// and IsArray.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// Array values yield DBNull.Value, the script's null; any other value is returned
			// unchanged.
			if ( Convert.ToBoolean(isArray.GetNonMissingValue(), true) ) return_value = System.DBNull.Value;
			else return_value = value;
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			System.String return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			// Same sender rule as edvar, but returns the Name of the resolved variable.
			if ( ( (edvSender) != (null) ) ) {
				return_value = edvSender[varName].Name;
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) { 
			// Only edvClient is taken from the frame; this helper does not use edvJSData, so only
			// slot 0 is written back.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVInterfaces.IVariable return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			// An omitted newName arrives as null (script undefined) and returns the model-built
			// variable as is; with a name it is cloned under that name by the client.
			if ( ( (newName) == (null) ) ) return_value = Variable.FromModel(source);
			else return_value = edvClient.Clone(Variable.FromModel(source), newName);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) { 
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVar = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVar[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVar[2];
			object return_value;
			
			ScriptObject GrandParent = parent.GetParent();
			// With no args the caller's edvJSData is passed on; otherwise args is wrapped in a new
			// EDVJSData, so the called code gets its own arguments while the caller's data is left
			// as it was.
			return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] parentVar2 = ((StackFrame)parent2).localVars;
			parentVar2[0] = edvClient;parentVar2[2] = edvJSData;
			parent2.GetParent();
			return return_value;
			
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object  @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject) { 
			// Locals mirror the seven-slot table declared for this function: line, localValues,
			// thisObject, toEval, msg, return value, edvJSData.
			object msg = null, return_value = null;
			ScriptObject GrandParent = v.ScriptObjectStackTop().GetParent();
			// edvJSData comes from slot 2 of the enclosing frame; this helper does not read
			// edvClient.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)GrandParent).localVars[2];
			GrandParent.GetParent();
			
			System.String toEval;
			object[] localVars;
			// Keeps pausing until EDVDebug.Pause returns null. Each returned string is evaluated
			// and its result becomes localValues for the next pause. A script-null edvJSData gives
			// debug id 0, and a missing or null thisObject falls back to @this.
			while(( toEval = EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject) ) != null)
				try {
					// Before evaluating, the current values are pushed into the enclosing frame
					// and this frame so the evaluated text can read them by name.
					ScriptObject GrandParent2 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)GrandParent2).localVars[2] = edvJSData;
					GrandParent2.GetParent();
					
					localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;localVars[1] = localValues;localVars[2] = thisObject;localVars[3] = toEval;localVars[4] = msg;localVars[5] = return_value;localVars[6] = edvJSData;
					// Evaluates in the engine's current scope, so the text can see and assign this
					// function's locals.
					object evaluated = Eval.JScriptEvaluate(toEval, v); 
					ScriptObject GrandParent3 = v.ScriptObjectStackTop().GetParent();
					// Reads everything back because the evaluated text may have assigned any of
					// these locals, for example changing line or edvJSData.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)GrandParent3).localVars[2];
					GrandParent3.GetParent();
					
					localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);localValues = localVars[1];thisObject = localVars[2];toEval = Convert.ToString(localVars[3], true);msg = localVars[4];return_value = localVars[5];edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					// The evaluation result replaces whatever localValues held, including any
					// value the evaluated text assigned to it.
					localValues = evaluated;
				}
				catch (System.Exception e) {
					// A failed evaluation does not end the loop; its message is sent back on the
					// next pause as "Error : " plus the text.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			
			// On exit the latest edvJSData and locals are stored back, so the enclosing frame sees
			// any change the evaluated text made.
			ScriptObject GrandParent4 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)GrandParent4).localVars[2] = edvJSData;
			GrandParent4.GetParent();
			localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars[0] = line;localVars[1] = localValues;localVars[2] = thisObject;localVars[3] = toEval;localVars[4] = msg;localVars[5] = return_value;localVars[6] = edvJSData;
		}
	}
}
