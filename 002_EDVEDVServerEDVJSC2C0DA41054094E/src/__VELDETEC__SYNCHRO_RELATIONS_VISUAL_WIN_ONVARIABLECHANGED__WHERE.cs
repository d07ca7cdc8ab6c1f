/*
 * Builds a short piece of script text for a variable-changed event and returns it as a string.
 * Where pushes a 19-slot JScript stack frame and declares twelve helper script functions. It then
 * runs the statements of the script in _edvjsc_source by calling those helpers through
 * CallFunction. Each helper reads the client, the data and the output builder from that frame.
 * WhereLocals copies values into the frame before each helper call and back out after it, so the
 * frame and the C# locals agree at every step; the text the helpers collect becomes the return
 * value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Diagnostics;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System.Text;

	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	/// <summary>
	/// Script variable object that attaches itself to the parent of the variable it is built for
	/// and produces that parent's event text on demand through Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONVARIABLECHANGED__WHERE: JSCVariable{

		/// <summary>
		/// Script text whose statements Where carries out in order: echo a switch header, echo the
		/// Name of the CLIENTRELATIONS variable, echo the code of the ONSHOWN variable, then echo
		/// the closing break and default branches.
		/// </summary>
		public static Object _edvjsc_source = "echo(\"switch (eventSender.Name){\\r\\n\\tcase \\\"\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.ONVARIABLECHANGED.CLIENTRELATIONS\").Name);\r\necho(\"\\\" :\\r\\n\\t\\t\");\r(edvechocode(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.DOMCLIENTRELATIONS.CTRLCLIENTRELATIONS.ONSHOWN\"));\r\necho(\";\\r\\n\\t\\tbreak;\\r\\n\\tdefault :\\r\\n\\t\\tbreak;\\r\\n}\\r\\n\");";
		public const double _edvjsc_time = 1.833186701668251e+21;
		public static int _edvjsc_line = 45319;

		/// <summary>
		/// Takes the variable this object serves and a client; the client is not used here.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONVARIABLECHANGED__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			// me is set to the parent before the check below, so it holds the parent even when the
			// constructor returns early.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// The JScript equality test against DBNull.Value is how the script's null checks are
			// written throughout this class (compare the echo script's expr == null with its C#
			// form in WhereEcho). When the parent counts as null, the object is not registered on
			// it.
			if (Microsoft.JScript.Equality.JScriptEquals(parent,System.DBNull.Value))			{
				return;
			}
			// Registers this object on the parent variable so that the parent can reach Where
			// through its jscObject.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// C# copy of the frame Where pushes. Fields map to slots as follows: client 0, sender 1,
		/// data 2, output builder 3, the twelve helper functions 4 to 15, session 16, arguments 17,
		/// return value 18.
		/// </summary>
		private sealed class WhereLocals{
			public EDV.EDVServer.Client edvClient;
			public EDV.EDVServer.Variable edvSender;
			public EDV.EDVServer.EDVJSData edvJSData;
			public System.Text.StringBuilder echoCode;
			/// <summary>
			/// Must hold exactly twelve functions: Store writes them to slots 4 upward, so a
			/// thirteenth would overwrite the session slot at 16.
			/// </summary>
			public Microsoft.JScript.ScriptFunction[] functions;
			public Object session;
			public Object arguments;
			public Object returnValue;

			/// <summary>
			/// Writes every field into the top frame so that the helper about to run, which reads
			/// its parent's frame, sees current values.
			/// </summary>
			public void Store(Microsoft.JScript.Vsa.VsaEngine engine){
				Object[] localVars=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=echoCode;
				for(int i=0;i<functions.Length;i++){
					localVars[4+i]=functions[i];
				}
				localVars[16]=session;
				localVars[17]=arguments;
				localVars[18]=returnValue;
			}

			/// <summary>
			/// Reads the fields back from the top frame after a helper has run, picking up anything
			/// the helper wrote, such as the output builder that echo creates in slot 3. Functions
			/// are not reloaded because no helper replaces them.
			/// </summary>
			public void Load(Microsoft.JScript.Vsa.VsaEngine engine){
				Object[] localVars=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient=((EDV.EDVServer.Client)(localVars[0]));
				edvSender=((EDV.EDVServer.Variable)(localVars[1]));
				edvJSData=((EDV.EDVServer.EDVJSData)(localVars[2]));
				echoCode=((System.Text.StringBuilder)(localVars[3]));
				session=localVars[16];
				arguments=localVars[17];
				returnValue=localVars[18];
			}
		}

		/// <summary>
		/// Describes one local of a frame. The slot is the index into that frame's localVars array,
		/// and the index must match the slot the code reads.
		/// </summary>
		private static Microsoft.JScript.JSLocalField Field(String name,Type type,int slot){
			return new Microsoft.JScript.JSLocalField(name,type.TypeHandle,slot);
		}

		/// <summary>
		/// Creates a script function whose body is the given text and whose calls go to the static
		/// method methodName on this class. The field list gives the locals the function can see,
		/// including names taken from the enclosing Where frame. Only edvDebugPause passes true for
		/// mustSaveStackLocals.
		/// </summary>
		private Microsoft.JScript.ScriptFunction DeclareFunction(String name,String methodName,String[] parameters,Microsoft.JScript.JSLocalField[] fields,bool mustSaveStackLocals,String text){
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle,name,methodName,parameters,fields,mustSaveStackLocals,false,text,null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		}

		/// <summary>
		/// Runs one helper with a single argument. Store comes first so the helper sees the current
		/// locals in the frame. Load comes after so changes the helper made to the frame, for
		/// example a new output builder, reach the C# side before the next call.
		/// </summary>
		private static Object CallFunction(WhereLocals locals,Microsoft.JScript.Vsa.VsaEngine engine,Microsoft.JScript.ScriptFunction function,Object argument){
			locals.Store(engine);
			Object result=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(),function,new System.Object[]{argument},false,false,engine);
			locals.Load(engine);
			return result;
		}

		/// <summary>
		/// Returns the locals of the frame just below the top. Every helper uses this to reach the
		/// slots Where pushed: 0 client, 2 data, 3 output builder, 4 echo.
		/// </summary>
		private static Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine){
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Calls ToString through late binding, so the method is looked up on the value's runtime
		/// type after it is converted to a script object.
		/// </summary>
		private static Object CallToString(Object value,Microsoft.JScript.Vsa.VsaEngine engine){
			Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj=Microsoft.JScript.Convert.ToObject(value,engine);
			return toStringBinding.Call(new System.Object[0],false,false,engine);
		}


		/// <summary>
		/// The HasStackFrame attribute matches the frame this method pushes by hand below.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine=((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			WhereLocals locals=new WhereLocals();
			// Pushes the frame whose slot layout WhereLocals, ParentLocals and all helpers depend
			// on. The names are the identifiers the script text uses. Slot 3 is named _echocode
			// because the echo script refers to it by that name.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[]{
				Field("edvClient",typeof(EDV.EDVServer.Client),0),
				Field("edvSender",typeof(EDV.EDVServer.Variable),1),
				Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),2),
				Field("_echocode",typeof(System.Text.StringBuilder),3),
				Field("echo",typeof(Microsoft.JScript.ScriptFunction),4),
				Field("edvechocode",typeof(Microsoft.JScript.ScriptFunction),5),
				Field("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction),6),
				Field("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction),7),
				Field("edvar",typeof(Microsoft.JScript.ScriptFunction),8),
				Field("edvarlinked",typeof(Microsoft.JScript.ScriptFunction),9),
				Field("edvarvalue",typeof(Microsoft.JScript.ScriptFunction),10),
				Field("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction),11),
				Field("edvarname",typeof(Microsoft.JScript.ScriptFunction),12),
				Field("edvnew",typeof(Microsoft.JScript.ScriptFunction),13),
				Field("edvcode",typeof(Microsoft.JScript.ScriptFunction),14),
				Field("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction),15),
				Field("session",typeof(Object),16),
				Field("arguments",typeof(Object),17),
				Field("return value",typeof(Object),18)},engine);
			// The finally block pops the pushed frame even when a helper throws, so the engine's
			// object stack stays balanced.
			try{
				// Declares echo. Its field list includes _echocode at slot 3, which is how the
				// script body reaches the shared output builder.
				Microsoft.JScript.ScriptFunction echo=DeclareFunction("echo","WhereEcho",new System.String[]{"expr","newLine"},new Microsoft.JScript.JSLocalField[]{
					Field("expr",typeof(Object),0),
					Field("newLine",typeof(System.Boolean),1),
					Field("return value",typeof(Object),2),
					Field("_echocode",typeof(System.Text.StringBuilder),3)},false,
		"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				// Declares edvechocode, which echoes the code of a variable instead of returning
				// it.
				Microsoft.JScript.ScriptFunction edvEchoCode=DeclareFunction("edvechocode","WhereEdvEchoCode",new System.String[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{
					Field("pvar",typeof(Object),0),
					Field("args",typeof(Object),1),
					Field("return value",typeof(System.String),2),
					Field("echo",typeof(Microsoft.JScript.ScriptFunction),3),
					Field("edvClient",typeof(EDV.EDVServer.Client),4),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),5)},false,
		"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				// Declares edvechocodelinked, which resolves a variable whose value names another
				// variable, optionally appends a suffix, and echoes that variable's code.
				Microsoft.JScript.ScriptFunction edvEchoCodeLinked=DeclareFunction("edvechocodelinked","WhereEdvEchoCodeLinked",new System.String[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{
					Field("pvarlink",typeof(System.String),0),
					Field("psubvar",typeof(System.String),1),
					Field("varName",typeof(Object),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4),
					Field("echo",typeof(Microsoft.JScript.ScriptFunction),5)},false,
		"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				// Declares edvcodelinked, the returning counterpart of edvechocodelinked without
				// the suffix check.
				Microsoft.JScript.ScriptFunction edvCodeLinked=DeclareFunction("edvcodelinked","WhereEdvCodeLinked",new System.String[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{
					Field("pvarlink",typeof(System.String),0),
					Field("psubvar",typeof(System.String),1),
					Field("return value",typeof(Object),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4)},false,
		"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// Declares edvar, which looks a name up under a given sender variable when one is
				// passed, or through the server otherwise.
				Microsoft.JScript.ScriptFunction edvar=DeclareFunction("edvar","WhereEdvar",new System.String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{
					Field("varName",typeof(System.String),0),
					Field("edvSender",typeof(EDV.EDVServer.Variable),1),
					Field("return value",typeof(EDV.EDVInterfaces.IVariable),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4)},false,
		"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				// Declares edvarlinked, a lookup in two steps where the first variable's value is
				// the name of the second.
				Microsoft.JScript.ScriptFunction edvarLinked=DeclareFunction("edvarlinked","WhereEdvarLinked",new System.String[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{
					Field("varLinkName",typeof(System.String),0),
					Field("return value",typeof(EDV.EDVInterfaces.IVariable),1),
					Field("edvClient",typeof(EDV.EDVServer.Client),2),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),3)},false,
		"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				// Declares edvarvalue, which returns only the value of the variable it finds.
				Microsoft.JScript.ScriptFunction edvarValue=DeclareFunction("edvarvalue","WhereEdvarValue",new System.String[]{"varName"},new Microsoft.JScript.JSLocalField[]{
					Field("varName",typeof(System.String),0),
					Field("return value",typeof(Object),1),
					Field("edvClient",typeof(EDV.EDVServer.Client),2),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),3)},false,
		"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				// Declares edvarvalueserialized, which returns the serialized value unless its
				// runtime type is an array.
				Microsoft.JScript.ScriptFunction edvarValueSerialized=DeclareFunction("edvarvalueserialized","WhereEdvarValueSerialized",new System.String[]{"varName"},new Microsoft.JScript.JSLocalField[]{
					Field("varName",typeof(System.String),0),
					Field("value",typeof(Object),1),
					Field("return value",typeof(Object),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4)},false,
		"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				// Declares edvarname, which returns the Name of the variable that edvar would
				// find.
				Microsoft.JScript.ScriptFunction edvarName=DeclareFunction("edvarname","WhereEdvarName",new System.String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{
					Field("varName",typeof(System.String),0),
					Field("edvSender",typeof(EDV.EDVServer.Variable),1),
					Field("return value",typeof(System.String),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4)},false,
		"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				// Declares edvnew, which builds a variable from a model and clones it under a new
				// name when a name is given.
				Microsoft.JScript.ScriptFunction edvNew=DeclareFunction("edvnew","WhereEdvNew",new System.String[]{"source","newName"},new Microsoft.JScript.JSLocalField[]{
					Field("source",typeof(Object),0),
					Field("newName",typeof(System.String),1),
					Field("return value",typeof(EDV.EDVInterfaces.IVariable),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3)},false,
		"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				// Declares edvcode, which returns the code of a variable, optionally with fresh
				// data built from args.
				Microsoft.JScript.ScriptFunction edvCode=DeclareFunction("edvcode","WhereEdvCode",new System.String[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{
					Field("pvar",typeof(Object),0),
					Field("args",typeof(Object),1),
					Field("return value",typeof(Object),2),
					Field("edvClient",typeof(EDV.EDVServer.Client),3),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),4)},false,
		"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// Declares edvDebugPause, the only helper that saves stack locals, because the
				// code it evaluates may read and write them.
				Microsoft.JScript.ScriptFunction edvDebugPause=DeclareFunction("edvDebugPause","WhereEdvDebugPause",new System.String[]{"line","localValues","thisObject"},new Microsoft.JScript.JSLocalField[]{
					Field("line",typeof(System.Int32),0),
					Field("localValues",typeof(Object),1),
					Field("thisObject",typeof(Object),2),
					Field("toEval",typeof(System.String),3),
					Field("msg:603",typeof(Object),4),
					Field("return value",typeof(Object),5),
					Field("edvJSData",typeof(EDV.EDVServer.EDVJSData),6)},true,
		"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
				// Late binding for Name, used to read the property from whatever object edvar
				// returns.
				Microsoft.JScript.LateBinding nameBinding=new Microsoft.JScript.LateBinding("Name");
				locals.edvClient=edvClient;
				locals.edvSender=edvSender;
				locals.edvJSData=edvJSData;
				// Starts with no builder; the first echo call creates one and Load brings it back
				// here.
				locals.echoCode=null;
				// The session slot gets the client's jsObject only when a client is present.
				locals.session=!Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value)?((Object)(edvClient.jsObject)):null;
				// The arguments slot gets the data's Arguments only when data is present.
				locals.arguments=!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?((Object)(edvJSData.Arguments)):null;
				// The order must match slots 4 to 15 in the frame: echo at 4 and edvDebugPause at
				// 15. WhereEdvEchoCode reads slot 4 as echo.
				locals.functions=new Microsoft.JScript.ScriptFunction[]{echo,edvEchoCode,edvEchoCodeLinked,edvCodeLinked,edvar,edvarLinked,edvarValue,edvarValueSerialized,edvarName,edvNew,edvCode,edvDebugPause};
				// Opens the generated switch and leaves a quote open for the case label.
				CallFunction(locals,engine,echo,"switch (eventSender.Name){\r\n\tcase \"");
				// Passes one argument, so edvar resolves the name through the server rather than
				// under a sender.
				Object clientRelations=CallFunction(locals,engine,edvar,".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.ONVARIABLECHANGED.CLIENTRELATIONS");
				nameBinding.obj=Microsoft.JScript.Convert.ToObject(clientRelations,engine);
				// Echoes the variable's Name into the open quotes as the case label.
				CallFunction(locals,engine,echo,nameBinding.GetNonMissingValue());
				CallFunction(locals,engine,echo,"\" :\r\n\t\t");
				// Echoes the code of the ONSHOWN variable as the case body; the data from the
				// frame is used because no args are passed.
				CallFunction(locals,engine,edvEchoCode,".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.DOMCLIENTRELATIONS.CTRLCLIENTRELATIONS.ONSHOWN");
				// Closes the case with break and adds an empty default branch.
				CallFunction(locals,engine,echo,";\r\n\t\tbreak;\r\n\tdefault :\r\n\t\tbreak;\r\n}\r\n");
				// Once echo has run, the builder exists, so the text becomes the result; otherwise
				// the result is DBNull.Value.
				if(!Microsoft.JScript.Equality.JScriptEquals(locals.echoCode,System.DBNull.Value)){
					locals.returnValue=locals.echoCode.ToString();
				}
				else{
					locals.returnValue=System.DBNull.Value;
				}
				// Writes the return value into slot 18 before the frame is popped in the finally
				// block.
				locals.Store(engine);
			}
			finally{
				engine.PopScriptObject();
			}
			return locals.returnValue;
		}


		/// <summary>
		/// Appends one value to the shared output builder in the enclosing frame. When called
		/// through CallFunction it receives only the expr argument.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,Object expr,bool newLine){
			// Slot 3 of Where's frame holds the builder; the value is null until the first echo.
			System.Text.StringBuilder echoCode=((System.Text.StringBuilder)(ParentLocals(engine)[3]));
			// Chooses the text form of expr by its JScript typeof: strings pass as they are,
			// booleans become true or false, dates and other objects use ToString, and undefined
			// or null become nothing.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
				case "string":
					break;
				case "boolean":
					expr=Microsoft.JScript.Convert.ToBoolean(expr,true)?"true":"false";
					break;
				case "datetime":
					expr=CallToString(expr,engine);
					break;
				case "undefined":
					expr="";
					break;
				default:
					// The null case is tested first, because ToString cannot be called through
					// late binding on a null.
					if(Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value))expr="";
					else expr=CallToString(expr,engine);
					break;
			}
			// Creates the builder on first use.
			if(Microsoft.JScript.Equality.JScriptEquals(echoCode,System.DBNull.Value)){
				echoCode=new System.Text.StringBuilder();
			}
			if(newLine){
				// With newLine the text ends with a line break; without it the value is appended
				// with no separator.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
			}
			else{
				echoCode.Append(expr);
			}
			// Stores the builder back in slot 3. Without this write, a builder created here would
			// be lost and the next call would start a new one. CallFunction then loads slot 3 into
			// WhereLocals.
			ParentLocals(engine)[3]=echoCode;
		}


		/// <summary>
		/// Looks up the code of pvar and passes it to echo, so it lands in the output; the method
		/// itself returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvEchoCode(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,Object pvar,Object args){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// Gets echo from slot 4 of Where's frame rather than calling WhereEcho directly, so
			// the text goes through the same conversion rules and builder.
			Microsoft.JScript.ScriptFunction echo=((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4],engine)));
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(),echo,new System.Object[]{
			EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData)},false,false,engine);
			return null;
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String pvarlink,System.String psubvar){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.ScriptFunction echo=((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4],engine)));
			Object varName=CallToString(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,engine);
			// psubvar is tested for JScript truthiness, so a null psubvar skips the suffix step
			// entirely.
			if((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar,System.TypeCode.Boolean,true)){
				Microsoft.JScript.LateBinding endsWith=new Microsoft.JScript.LateBinding("EndsWith");
				endsWith.obj=Microsoft.JScript.Convert.ToObject(varName,engine);
				// The suffix is appended only when the name does not already end with it, so it is
				// never doubled.
				if(!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[]{
				psubvar},false,false,engine),true))varName=Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName,true),psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(),echo,new System.Object[]{
			EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,engine);
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvCodeLinked(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String pvarlink,System.String psubvar){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Object linkedName=CallToString(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,engine);
			return EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(linkedName,true),psubvar),edvClient,edvJSData);
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String varName,EDV.EDVServer.Variable edvSender){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)){
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String varLinkName){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Object linkedName=CallToString(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName,true),edvClient,edvJSData);
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvarValue(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String varName){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvarValueSerialized(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String varName){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray=new Microsoft.JScript.LateBinding("IsArray");
			Object value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getType.obj=Microsoft.JScript.Convert.ToObject(value,engine);
			// GetType and IsArray are both reached through late binding on the serialized value.
			isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0],false,false,engine),engine);
			if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true)){
				return System.DBNull.Value;
			}
			return value;
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvarName(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.String varName,EDV.EDVServer.Variable edvSender){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)){
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,Object source,System.String newName){
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(ParentLocals(engine)[0]));
			if(newName==null){
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvCode(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,Object pvar,Object args){
			Object[] parentLocals=ParentLocals(engine);
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			return EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData);
		}


		/// <summary>
		/// Unlike the other helpers, this one has its own stack frame, which the loop keeps in step
		/// with its C# locals around each evaluation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(Object thisValue,Microsoft.JScript.Vsa.VsaEngine engine,System.Int32 line,Object localValues,Object thisObject){
			Object msg=null,returnValue=null;
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
			// The debug id is 0 when there is no data. When thisObject is null, the caller's this
			// value is passed instead.
			while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:thisValue))!=null){
				try{
					// Before evaluating, the data and every local are written to their frame slots
					// (7 slots, 0 to 6) so the evaluated text can read and change them by name.
					ParentLocals(engine)[2]=edvJSData;
					Object[] frameLocals=((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameLocals[0]=line;
					frameLocals[1]=localValues;
					frameLocals[2]=thisObject;
					frameLocals[3]=toEval;
					frameLocals[4]=msg;
					frameLocals[5]=returnValue;
					frameLocals[6]=edvJSData;
					// Evaluates the text returned by Pause inside the current engine and frame.
					Object result=Microsoft.JScript.Eval.JScriptEvaluate(toEval,engine);
					// Reads the locals back after evaluation so changes made by the evaluated text
					// take effect. Slot 6 of this frame is read last, so it is the data value that
					// remains.
					edvJSData=((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
					frameLocals=((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					line=((System.Int32)Microsoft.JScript.Convert.Coerce2(frameLocals[0],System.TypeCode.Int32,false));
					localValues=frameLocals[1];
					thisObject=frameLocals[2];
					toEval=Microsoft.JScript.Convert.ToString(frameLocals[3],true);
					msg=frameLocals[4];
					returnValue=frameLocals[5];
					edvJSData=((EDV.EDVServer.EDVJSData)(frameLocals[6]));
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues=result;
				}
				catch(System.Exception exception){
					msg=Microsoft.JScript.Try.JScriptExceptionValue(exception,engine);
					localValues=("Error : "+Microsoft.JScript.Convert.ToString(msg,true));
				}
			}
			// After the loop, the final locals are written back to both frames so the enclosing
			// frame and this frame hold the last values.
			ParentLocals(engine)[2]=edvJSData;
			Object[] finalLocals=((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			finalLocals[0]=line;
			finalLocals[1]=localValues;
			finalLocals[2]=thisObject;
			finalLocals[3]=toEval;
			finalLocals[4]=msg;
			finalLocals[5]=returnValue;
			finalLocals[6]=edvJSData;
		}
	}
}
