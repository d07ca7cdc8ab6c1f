/*
 * Runs a small embedded script that writes a tab-separated site list: a header line holding a tab
 * and "tous", then one "Id<TAB>Designation" line per row of the site data table. If that table has
 * no rows, the script first sets the table's OPEN variable to true. The constructor links the
 * instance to the parent of the variable it is built for. Where pushes a 20-slot stack frame,
 * declares the script helpers, fills the slots, runs the script steps and returns the collected
 * text. The static helpers read Where's slots through ParentLocals, and Echo keeps the output
 * StringBuilder in slot 3.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using System.Text;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Overrides Where from JSCVariable. The other members are static helpers that the script
	/// engine binds to the functions declared inside Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_VALUES__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step. The first line is echoed as-is, and
		/// only the row lines use echo's newLine flag.
		/// </summary>
		public static Object _edvjsc_source="echo(\"\\ttous\\r\\n\");\r\nif(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\").Rows.Count == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\nfor(var row in edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\").Rows)\r\n\techo(row[\"Id\"] + \"\\t\" + row[\"Designation\"], true);";
		public const System.Double _edvjsc_time=1833186701665636700000.0;
		public static System.Int32 _edvjsc_line=29996;
		
#pragma warning disable 109
		/// <summary>
		/// Stores the parent of v in me before checking it. An absent parent therefore still lands
		/// in me, but no jscObject link back to this instance is made.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_VALUES__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			(this).me=(EDV.EDVServer.Variable)(parent=v.Parent);
			
			// Uses JScript's loose equality against DBNull.Value. When it matches, construction
			// stops here, before the jscObject assignment.
			if(Equality.JScriptEquals(parent, global::System.DBNull.Value))
			    return;
			
			((this).me).jscObject=((EDV.EDVServer.EDVJSC.JSCVariable)this);
		}

		/// <summary>
		/// Builds one slot descriptor with a name, a type handle and an index. The index must match
		/// the position the value is later written to in the frame's locals array.
		/// </summary>
		private static JSLocalField Field(String name, Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Declares a script function whose body is the static method methodName on this class. The
		/// engine resolves that method through this type's handle. text is the function's script
		/// source, and fields lists its own slots followed by the outer names it reads.
		/// </summary>
		private static ScriptFunction Declare(String name, String methodName, String[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, String text, VsaEngine engine)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Returns the locals of the frame just below the top of the engine's scope stack. While a
		/// helper runs, this is Where's frame. Its slots 0, 2, 3 and 4 hold edvClient, edvJSData,
		/// the output builder and echo.
		/// </summary>
		private static Object[] ParentLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Returns the this object supplied by the current top activation. The late-bound calls in
		/// this class use it as the receiver.
		/// </summary>
		private static Object DefaultThis(VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls a script function through late binding with the current default this. The two
		/// false flags mean a plain call, not a constructor call and not an indexer access.
		/// </summary>
		private static Object CallFunction(VsaEngine engine, ScriptFunction function, params Object[] arguments)
		{
			return LateBinding.CallValue(DefaultThis(engine), function, arguments, false, false, engine);
		}

		/// <summary>
		/// HasStackFrame means this method manages its own frame. It pushes one frame on entry and
		/// pops it in the finally block, so the engine stack stays balanced even when the script
		/// throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine=((Microsoft.JScript.INeedEngine)this).GetEngine();
			Object __ReturnValue=null;
			// Slot order is part of the contract with the helpers. They read edvClient at 0,
			// edvJSData at 2, _echocode at 3 and echo at 4 by index. Reordering this list without
			// updating those indexes breaks every helper.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {Field("edvClient", typeof(EDV.EDVServer.Client), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2), Field("_echocode", typeof(StringBuilder), 3), Field("echo", typeof(ScriptFunction), 4), Field("edvechocode", typeof(ScriptFunction), 5), Field("edvechocodelinked", typeof(ScriptFunction), 6), Field("edvcodelinked", typeof(ScriptFunction), 7), Field("edvar", typeof(ScriptFunction), 8), Field("edvarlinked", typeof(ScriptFunction), 9), Field("edvarvalue", typeof(ScriptFunction), 10), Field("edvarvalueserialized", typeof(ScriptFunction), 11), Field("edvarname", typeof(ScriptFunction), 12), Field("edvnew", typeof(ScriptFunction), 13), Field("edvcode", typeof(ScriptFunction), 14), Field("edvDebugPause", typeof(ScriptFunction), 15), Field("session", typeof(Object), 16), Field("arguments", typeof(Object), 17), Field("row", typeof(Object), 18), Field("return value", typeof(Object), 19)}, engine);
			try
			{
			    // echo turns its argument into text. Strings pass through, booleans become
			    // "true"/"false", undefined and null become empty, and anything else goes through
			    // ToString. The result is appended to the shared builder, with a line break when
			    // newLine is true.
			    ScriptFunction echo=Declare("echo", "Echo", new String[] {"expr", "newLine"}, new JSLocalField[] {Field("expr", typeof(Object), 0), Field("newLine", typeof(bool), 1), Field("return value", typeof(Object), 2), Field("_echocode", typeof(StringBuilder), 3)}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
			    
			    // edvechocode runs edvServer.edvcode on pvar and echoes the result. It uses the
			    // current edvJSData unless args is given, in which case a new EDVJSData is built
			    // from args.
			    ScriptFunction edvechocode=Declare("edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, new JSLocalField[] {Field("pvar", typeof(Object), 0), Field("args", typeof(Object), 1), Field("return value", typeof(String), 2), Field("echo", typeof(ScriptFunction), 3), Field("edvClient", typeof(EDV.EDVServer.Client), 4), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
			    
			    // Resolves two levels of variables. The value of pvarlink names the variable whose
			    // code is echoed, and psubvar is appended only when it is set and not already the
			    // name's suffix.
			    ScriptFunction edvechocodelinked=Declare("edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {Field("pvarlink", typeof(String), 0), Field("psubvar", typeof(String), 1), Field("varName", typeof(Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4), Field("echo", typeof(ScriptFunction), 5)}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
			    
			    // Like edvechocodelinked, but it always appends psubvar and returns the code
			    // instead of echoing it.
			    ScriptFunction edvcodelinked=Declare("edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {Field("pvarlink", typeof(String), 0), Field("psubvar", typeof(String), 1), Field("return value", typeof(Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
			    
			    // With a sender, the name is resolved relative to that variable through its
			    // indexer. Without one, the server looks the name up using the current client and
			    // data.
			    ScriptFunction edvar=Declare("edvar", "EdvVar", new String[] {"varName", "edvSender"}, new JSLocalField[] {Field("varName", typeof(String), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
			    
			    // Reads the variable named varLinkName, then uses its value as the name of the
			    // variable to return.
			    ScriptFunction edvarlinked=Declare("edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, new JSLocalField[] {Field("varLinkName", typeof(String), 0), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
			    
			    ScriptFunction edvarvalue=Declare("edvarvalue", "EdvVarValue", new String[] {"varName"}, new JSLocalField[] {Field("varName", typeof(String), 0), Field("return value", typeof(Object), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
			    
			    // Returns the serialized value of the variable, except that an array value is
			    // replaced by null.
			    ScriptFunction edvarvalueserialized=Declare("edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, new JSLocalField[] {Field("varName", typeof(String), 0), Field("value", typeof(Object), 1), Field("return value", typeof(Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
			    
			    ScriptFunction edvarname=Declare("edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, new JSLocalField[] {Field("varName", typeof(String), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(String), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
			    
			    // Without newName, returns the variable built from the model as-is. With newName,
			    // the client clones that variable under the new name.
			    ScriptFunction edvnew=Declare("edvnew", "EdvNew", new String[] {"source", "newName"}, new JSLocalField[] {Field("source", typeof(Object), 0), Field("newName", typeof(String), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3)}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
			    
			    ScriptFunction edvcode=Declare("edvcode", "EdvCode", new String[] {"pvar", "args"}, new JSLocalField[] {Field("pvar", typeof(Object), 0), Field("args", typeof(Object), 1), Field("return value", typeof(Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
			    
			    // This is the only helper declared with mustSaveStackLocals true, matching the
			    // HasStackFrame flag on EdvDebugPause. The code it evaluates can read and change
			    // its locals.
			    ScriptFunction edvDebugPause=Declare("edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {Field("line", typeof(int), 0), Field("localValues", typeof(Object), 1), Field("thisObject", typeof(Object), 2), Field("toEval", typeof(String), 3), Field("msg:401", typeof(Object), 4), Field("return value", typeof(Object), 5), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);
			    
			    // These are the locals of the frame pushed above. Every slot is filled before any
			    // script step runs, so helpers called later find their values.
			    Object[] locals=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			    locals[0]=edvClient;
			    locals[1]=edvSender;
			    locals[2]=edvJSData;
			    // The output builder starts empty. Echo creates it on its first call and stores it
			    // back in this slot.
			    locals[3]=null;
			    locals[4]=echo;
			    locals[5]=edvechocode;
			    locals[6]=edvechocodelinked;
			    locals[7]=edvcodelinked;
			    locals[8]=edvar;
			    locals[9]=edvarlinked;
			    locals[10]=edvarvalue;
			    locals[11]=edvarvalueserialized;
			    locals[12]=edvarname;
			    locals[13]=edvnew;
			    locals[14]=edvcode;
			    locals[15]=edvDebugPause;
			    // Exposes the client's jsObject to the script as session. When edvClient equals
			    // DBNull.Value under JScript equality, session is null instead.
			    locals[16]=!Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (Object)edvClient.jsObject : null;
			    // Exposes the call arguments to the script as arguments. The same DBNull check as
			    // for session applies to edvJSData.
			    locals[17]=!Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
			    locals[18]=null;
			    locals[19]=null;
			    
			    // Only one argument is passed, so newLine is not supplied and Echo takes its
			    // Append branch. The literal already ends with CRLF.
			    CallFunction(engine, echo, "\ttous\r\n");
			    
			    // Reads Rows and then Count through late binding, because edvar returns an
			    // IVariable whose members are only known at run time.
			    LateBinding rows=new LateBinding("Rows");
			    LateBinding count=new LateBinding("Count");
			    rows.obj=Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE"), engine);
			    count.obj=Convert.ToObject(rows.GetNonMissingValue(), engine);
			    // Compares Count with 0 using JScript's == rules. For example, an empty table
			    // gives Count 0, the test is true, and OPEN.Value is set to true.
			    if (new Equality((int)JSToken.Equal).EvaluateEquality(count.GetNonMissingValue(), 0))
			    {
			        LateBinding open=new LateBinding("Value");
			        // The OPEN variable is looked up by name and its Value property is set to true
			        // through late binding.
			        open.obj=Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN"), engine);
			        open.SetValue(true);
			    }
			    
			    // The table is fetched again here instead of reusing rows.obj. The loop therefore
			    // sees whatever the table holds after the OPEN assignment above.
			    locals[18]=null;
			    LateBinding tableRows=new LateBinding("Rows");
			    tableRows.obj=Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE"), engine);
			    // A JScript for-in over a .NET collection yields its elements, so each Current
			    // value is a row object.
			    IEnumerator rowEnumerator=ForIn.JScriptGetEnumerator(Convert.ToForInObject(tableRows.GetNonMissingValue(), engine));
			    while (rowEnumerator.MoveNext())
			    {
			        // Keeps the current row in slot 18 so it is visible to the script under the
			        // name row.
			        locals[18]=rowEnumerator.Current;
			        Object thisObject=DefaultThis(engine);
			        // The brackets flag is true, so this is an indexer access, row["Id"]; the next
			        // line reads row["Designation"] the same way. For example, Id 12 with
			        // Designation "Lyon" produces "12\tLyon" followed by a line break.
			        String id=Convert.ToString(LateBinding.CallValue(DefaultThis(engine), locals[18], new Object[] {"Id"}, false, true, engine), true);
			        String designation=Convert.ToString(LateBinding.CallValue(DefaultThis(engine), locals[18], new Object[] {"Designation"}, false, true, engine), true);
			        LateBinding.CallValue(thisObject, echo, new Object[] {String.Concat(id, "\t", designation), true}, false, false, engine);
			    }
			    
			    // Reads the builder back from slot 3, where Echo stored it. It is the same object
			    // every Echo call in this run appended to.
			    StringBuilder _echocode=(StringBuilder)locals[3];
			    // When some text was echoed, the result is the builder's full string. Otherwise
			    // the result is DBNull.Value.
			    if (!Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
			        locals[19]=_echocode.ToString();
			    else
			        locals[19]=global::System.DBNull.Value;
			    
			    __ReturnValue=locals[19];
			}
			finally
			{
			    // Pops the frame pushed at the start of Where. This runs on both normal and
			    // exceptional exit.
			    engine.PopScriptObject();
			}
			return __ReturnValue;
		}

		/// <summary>
		/// Shared output routine for all the helpers. It converts expr to text, appends it to the
		/// builder in Where's slot 3, and writes the builder back to that slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, VsaEngine engine, Object expr, System.Boolean newLine)
		{
			// Reads the builder from the caller's frame. It is null until the first Echo in this
			// run.
			StringBuilder _echocode=(StringBuilder)ParentLocals(engine)[3];
			
			LateBinding dateToString=(new LateBinding("ToString"));
			
			LateBinding defaultToString=(new LateBinding("ToString"));
			
			switch (Typeof.JScriptTypeof(expr))
			{
			    case "string" :
			        break;
			    case "boolean" :
			        // Maps a JScript boolean to its lowercase word. For example, echo(true)
			        // appends "true".
			        expr=Convert.ToBoolean(expr, true) ? "true" : "false";
			        break;
			    case "datetime" :
			        dateToString.obj=Convert.ToObject(expr, engine);
			        expr=dateToString.Call(new Object[0], false, false, engine);
			        break;
			    case "undefined" :
			        expr="";
			        break;
			    default :
			        // Null-like values under JScript equality become an empty string. Every other
			        // value is converted through its own ToString, called late-bound.
			        if (Equality.JScriptEquals(expr, global::System.DBNull.Value))
			            expr="";
			        else
			        {
			            defaultToString.obj=Convert.ToObject(expr, engine);
			            expr=defaultToString.Call(new Object[0], false, false, engine);
			        }
			        break;
			}
			
			// Creates the builder lazily on the first Echo of a run.
			if (Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
			{
			    _echocode=(new StringBuilder());
			}
			
			// AppendLine adds the platform newline after the text. Append writes the text with no
			// separator.
			if (newLine)
			    _echocode.AppendLine(Convert.ToString(expr, true));
			else
			    _echocode.Append(expr);
			
			// The write-back is needed so the next Echo and Where's final read see the same
			// builder.
			ParentLocals(engine)[3]=_echocode;
		}

		/// <summary>
		/// Takes client and data from Where's frame and echoes the code produced for pvar. A null
		/// args keeps the current edvJSData. The method always returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(Object @this, VsaEngine engine, Object pvar, Object args)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			ScriptFunction echo=(ScriptFunction)(Convert.ToObject2(locals[4], engine));
			
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args!=null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			
			return null;
		}

		/// <summary>
		/// varName comes from the ToString of the linked variable's value. For example, a value of
		/// ".A.B" with psubvar ".C" gives ".A.B.C". A value of ".A.B.C" stays unchanged, and an
		/// empty or null psubvar skips the suffix check entirely.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Object[] locals=ParentLocals(engine);
			
			Object varName;
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			ScriptFunction echo=(ScriptFunction)(Convert.ToObject2(locals[4], engine));
			
			LateBinding toStringBinding=(new LateBinding("ToString"));
			
			LateBinding endsWithBinding=(new LateBinding("EndsWith"));
			
			toStringBinding.obj=(Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine));
			
			varName=(toStringBinding.Call(new Object[0], false, false, engine));
			
			// Coerce2 to Boolean treats null and the empty string as false, so only a non-empty
			// psubvar is considered.
			if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
			    endsWithBinding.obj=(Convert.ToObject(varName, engine));
			    
			    if (!Convert.ToBoolean(endsWithBinding.Call(new Object[] {psubvar}, false, false, engine), true))
			    {
			        varName=(Plus.DoOp(Convert.ToString(varName, true), psubvar));
			    }
			}
			
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Unlike EdvEchoCodeLinked, psubvar is concatenated without an EndsWith check.
		/// String.Concat treats a null psubvar as empty, so the linked name is used alone.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			LateBinding toStringBinding=(new LateBinding("ToString"));
			
			toStringBinding.obj=(Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine));
			
			return EDV.EDVServer.edvServer.edvcode(String.Concat(Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// A non-null sender resolves varName through that variable's indexer. Otherwise the lookup
		/// goes to the server with the client and data from Where's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			if (!Equality.JScriptEquals(edvSender, null))
			    return edvSender[varName];
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Makes two lookups. The first reads the link variable's value as text, and the second
		/// returns the variable with that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine engine, System.String varLinkName)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			LateBinding toStringBinding=(new LateBinding("ToString"));
			
			toStringBinding.obj=(Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine));
			
			return EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the named variable as the server resolves it for the current client
		/// and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, VsaEngine engine, System.String varName)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Reads ValueSerialized and checks IsArray on its runtime type. Array values yield
		/// DBNull.Value; any other value is returned unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, VsaEngine engine, System.String varName)
		{
			Object[] locals=ParentLocals(engine);
			
			Object value;
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			LateBinding getTypeBinding=(new LateBinding("GetType"));
			
			LateBinding isArrayBinding=(new LateBinding("IsArray"));
			
			value=(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
			
			getTypeBinding.obj=(Convert.ToObject(value, engine));
			
			isArrayBinding.obj=(Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine));
			
			return (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? (Object)global::System.DBNull.Value : value;
		}

		/// <summary>
		/// Follows the same sender-or-server choice as EdvVar, but returns only the resolved
		/// variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object @this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			if (!Equality.JScriptEquals(edvSender, null))
			    return edvSender[varName].Name;
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Only the client is taken from Where's frame. A null newName returns the variable built
		/// from the model directly. Otherwise the client clones it under newName.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine engine, Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)ParentLocals(engine)[0];
			
			if ((object)newName == null)
			    return EDV.EDVServer.Variable.FromModel(source);
			
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args is wrapped in a new EDVJSData, and a
		/// null args keeps the current data.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, VsaEngine engine, Object pvar, Object args)
		{
			Object[] locals=ParentLocals(engine);
			
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)locals[0];
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
			
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args!=null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Debugger loop. Pause receives the debug id (0 when there is no data), the line, the
		/// current values and a this object. Pause then either returns an expression to evaluate or
		/// null to let execution continue.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, VsaEngine engine, System.Int32 line, Object localValues, Object thisObject)
		{
			String toEval;
			
			Object msg=null;
			
			Object returnValue=null;
			
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			
			// When thisObject is null or DBNull.Value, the helper's own @this is passed instead.
			while ((toEval=EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null)
			{
			    try
			    {
			        // Before each evaluation, Where's data slot and this method's own slots are
			        // refreshed from the C# locals. The evaluated code therefore reads the current
			        // values.
			        ParentLocals(engine)[2]=edvJSData;
			        
			        Object[] frame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			        
			        frame[0]=line;
			        
			        frame[1]=localValues;
			        
			        frame[2]=thisObject;
			        
			        frame[3]=toEval;
			        
			        frame[4]=msg;
			        
			        frame[5]=returnValue;
			        
			        frame[6]=edvJSData;
			        
			        // Evaluates the text in the engine's current scope. Assignments it makes land
			        // in the frame slots read back below.
			        Object evaluated=(Eval.JScriptEvaluate(toEval, engine));
			        
			        // Both Where's slot 2 and this frame's slot 6 are read back after the
			        // evaluation. Slot 6 is read last, so its value wins.
			        edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			        
			        frame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			        
			        line=(int)(Convert.Coerce2(frame[0], System.TypeCode.Int32, false));
			        
			        localValues=frame[1];
			        
			        thisObject=frame[2];
			        
			        toEval=(Convert.ToString(frame[3], true));
			        
			        msg=frame[4];
			        
			        returnValue=frame[5];
			        
			        edvJSData=(EDV.EDVServer.EDVJSData)frame[6];
			        
			        // The evaluation result replaces localValues and is what the next Pause call
			        // receives.
			        localValues=evaluated;
			    }
			    catch (System.Exception __JScriptException)
			    {
			        // Converts the thrown exception into its script-level value. The next Pause
			        // then receives "Error : " followed by that value's text.
			        msg=(Try.JScriptExceptionValue(__JScriptException, engine));
			        
			        localValues=("Error : " + Convert.ToString(msg, true));
			    }
			}
			
			// After the loop ends, the final values are written back to Where's data slot and to
			// this frame's slots, so both end in the same state.
			ParentLocals(engine)[2]=edvJSData;
			
			Object[] finalFrame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			
			finalFrame[0]=line;
			
			finalFrame[1]=localValues;
			
			finalFrame[2]=thisObject;
			
			finalFrame[3]=toEval;
			
			finalFrame[4]=msg;
			
			finalFrame[5]=returnValue;
			
			finalFrame[6]=edvJSData;
		}
#pragma warning restore 109
	}
}
