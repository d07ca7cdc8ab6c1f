/*
 * Builds the text of an SQL UPDATE statement for one grouping row and returns it as a string.
 * Where reads a table name, a row ID and a designation from named server variables and appends
 * each piece through echo into a StringBuilder. All state is shared through one script stack frame
 * that Where pushes. Slot 0 holds the client, slot 2 the script data and slot 3 the buffer. Each
 * static nested helper reaches these slots through the parent of the engine's top script object
 * and writes them back after use. The frame must be pushed before any helper runs, and it is
 * popped in a finally block.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// A script-backed variable handler whose overridden Where produces the UPDATE text; the static
	/// helpers below are the bodies of the script functions that Where declares and stores in its
	/// frame slots.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE : JSCVariable
	{
		 /// <summary>
		 /// Holds script text that builds an UPDATE statement from the same three server variables
		 /// Where reads; the two fields declared beside it are left as they stand.
		 /// </summary>
		 public static Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET IdGrp = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n, Nom = \'\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\").ToUpperInvariant());\r\necho(\"\'\\r\\nWHERE IdGrp = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n\");"; public const double _edvjsc_time = 1833186701665818400000.0; public static int _edvjsc_line = 24398;
		 
		/// <summary>
		/// Links this handler to the parent of the given variable rather than to the variable
		/// itself, so the handler serves the variable one level up.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{
			IVariable parent;
			// The cast throws if the parent is some other kind of IVariable; a null parent passes
			// the cast and is caught by the check below.
			base.me=(EDV.EDVServer.Variable)(parent=v.Parent);
			// JScript equality treats null and DBNull as equal, so a missing parent leaves me set
			// but skips the jscObject link.
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject=this;
		}
		
		/// <summary>
		/// Returns the UPDATE text, or DBNull when nothing reached the buffer. It pushes a stack
		/// frame, declares the helper functions, copies every local into the frame, then echoes the
		/// statement piece by piece. Afterwards it reads the buffer back from frame slot 3, because
		/// echo keeps the buffer there and not in the C# local.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			Object result = default(Object);
			Object lsTableName = default(Object);
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Declares 20 named frame slots, numbered 0 to 19; every locals[n] assignment below
			// and every helper that reads slot 0, 2, 3 or 4 depends on these exact indexes, so
			// reordering this list breaks all of them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),  new JSLocalField( "edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),  new JSLocalField( "_echocode",typeof(StringBuilder).TypeHandle,3),  new JSLocalField( "echo",typeof(ScriptFunction).TypeHandle,4),  new JSLocalField( "edvechocode",typeof(ScriptFunction).TypeHandle,5),  new JSLocalField( "edvechocodelinked",typeof(ScriptFunction).TypeHandle,6),  new JSLocalField( "edvcodelinked",typeof(ScriptFunction).TypeHandle,7),  new JSLocalField( "edvar",typeof(ScriptFunction).TypeHandle,8),  new JSLocalField( "edvarlinked",typeof(ScriptFunction).TypeHandle,9),  new JSLocalField( "edvarvalue",typeof(ScriptFunction).TypeHandle,10),  new JSLocalField( "edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11),  new JSLocalField( "edvarname",typeof(ScriptFunction).TypeHandle,12),  new JSLocalField( "edvnew",typeof(ScriptFunction).TypeHandle,13),  new JSLocalField( "edvcode",typeof(ScriptFunction).TypeHandle,14),  new JSLocalField( "edvDebugPause",typeof(ScriptFunction).TypeHandle,15),  new JSLocalField( "session",typeof(Object).TypeHandle,16),  new JSLocalField( "arguments",typeof(Object).TypeHandle,17),  new JSLocalField( "lsTableName",typeof(Object).TypeHandle,18),  new JSLocalField( "return value",typeof(Object).TypeHandle,19),  }, engine);
			try
			{
				// Set to null before use and then only refreshed from frame slot 3 once all echo
				// calls are done.
				StringBuilder _echocode;
				// Creates the echo function object bound to the static echo method of this type;
				// its own field list gives it access to _echocode at index 3, which is where the
				// buffer lives for the whole run.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo","echo",new String[]{"expr","newLine"},new JSLocalField[]{  new JSLocalField( "expr",typeof(Object).TypeHandle,0),  new JSLocalField( "newLine",typeof(bool).TypeHandle,1),  new JSLocalField( "return value",typeof(Object).TypeHandle,2),  new JSLocalField( "_echocode",typeof(StringBuilder).TypeHandle,3),  },false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",null,engine);
				// Declares edvechocode, which runs server code for a variable and echoes what it
				// returns; its fields expose echo, the client and the script data.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode","edvechocode",new String[]{"pvar","args"},new JSLocalField[]{  new JSLocalField( "pvar",typeof(Object).TypeHandle,0),  new JSLocalField( "args",typeof(Object).TypeHandle,1),  new JSLocalField( "return value",typeof(String).TypeHandle,2),  new JSLocalField( "echo",typeof(ScriptFunction).TypeHandle,3),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5),  },false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",null,engine);
				// Declares edvechocodelinked, which treats one variable's value as the name of
				// another before running and echoing that one's code.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked","edvechocodelinked",new String[]{"pvarlink","psubvar"},new JSLocalField[]{  new JSLocalField( "pvarlink",typeof(String).TypeHandle,0),  new JSLocalField( "psubvar",typeof(String).TypeHandle,1),  new JSLocalField( "varName",typeof(Object).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  new JSLocalField( "echo",typeof(ScriptFunction).TypeHandle,5),  },false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",null,engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked","edvcodelinked",new String[]{"pvarlink","psubvar"},new JSLocalField[]{  new JSLocalField( "pvarlink",typeof(String).TypeHandle,0),  new JSLocalField( "psubvar",typeof(String).TypeHandle,1),  new JSLocalField( "return value",typeof(Object).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  },false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// Declares edvar, the lookup Where uses for every server variable in this
				// statement.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar","edvar",new String[]{"varName","edvSender"},new JSLocalField[]{  new JSLocalField( "varName",typeof(String).TypeHandle,0),  new JSLocalField( "edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),  new JSLocalField( "return value",typeof(IVariable).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  },false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked","edvarlinked",new String[]{"varLinkName"},new JSLocalField[]{  new JSLocalField( "varLinkName",typeof(String).TypeHandle,0),  new JSLocalField( "return value",typeof(IVariable).TypeHandle,1),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3),  },false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue","edvarvalue",new String[]{"varName"},new JSLocalField[]{  new JSLocalField( "varName",typeof(String).TypeHandle,0),  new JSLocalField( "return value",typeof(Object).TypeHandle,1),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3),  },false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized","edvarvalueserialized",new String[]{"varName"},new JSLocalField[]{  new JSLocalField( "varName",typeof(String).TypeHandle,0),  new JSLocalField( "value",typeof(Object).TypeHandle,1),  new JSLocalField( "return value",typeof(Object).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  },false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname","edvarname",new String[]{"varName","edvSender"},new JSLocalField[]{  new JSLocalField( "varName",typeof(String).TypeHandle,0),  new JSLocalField( "edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),  new JSLocalField( "return value",typeof(String).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  },false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew","edvnew",new String[]{"source","newName"},new JSLocalField[]{  new JSLocalField( "source",typeof(Object).TypeHandle,0),  new JSLocalField( "newName",typeof(String).TypeHandle,1),  new JSLocalField( "return value",typeof(IVariable).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  },false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode","edvcode",new String[]{"pvar","args"},new JSLocalField[]{  new JSLocalField( "pvar",typeof(Object).TypeHandle,0),  new JSLocalField( "args",typeof(Object).TypeHandle,1),  new JSLocalField( "return value",typeof(Object).TypeHandle,2),  new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),  },false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
				// Declares edvDebugPause, whose loop lets a debugger evaluate text inside this
				// frame; it is stored in slot 15 but Where never calls it.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause","edvDebugPause",new String[]{"line","localValues","thisObject"},new JSLocalField[]{  new JSLocalField( "line",typeof(int).TypeHandle,0),  new JSLocalField( "localValues",typeof(Object).TypeHandle,1),  new JSLocalField( "thisObject",typeof(Object).TypeHandle,2),  new JSLocalField( "toEval",typeof(String).TypeHandle,3),  new JSLocalField( "msg:331",typeof(Object).TypeHandle,4),  new JSLocalField( "return value",typeof(Object).TypeHandle,5),  new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6),  },true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
				Object session;

				Object arguments;

				_echocode=null;
				// session is the client's jsObject, or null when the client is null or DBNull, so
				// a call with no client still gets a defined slot 16.
				session=!Equality.JScriptEquals(edvClient, System.DBNull.Value)?(Object)edvClient.jsObject:null;
				// arguments follows the same rule, taking the script data's Arguments or null.
				arguments=!Equality.JScriptEquals(edvJSData, System.DBNull.Value)?(Object)edvJSData.Arguments:null;

				// Copies every local into its numbered slot so the helpers, which only see the
				// frame, find the client, data, buffer and each other; lsTableName and result are
				// still default here and are refreshed after they change.
				Object[] locals=FrameLocals(engine);
				locals[0]=edvClient;
				locals[1]=edvSender;
				locals[2]=edvJSData;
				locals[3]=_echocode;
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
				locals[16]=session;
				locals[17]=arguments;
				locals[18]=lsTableName;
				locals[19]=result;

				// Reads the Value member of the table-name variable through late binding; whatever
				// object it holds is later turned into text by echo.
				lsTableName=GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"), "Value", engine);
				// Mirrors the new value into slot 18 so the frame stays in step with the C# local.
				FrameLocals(engine)[18]=lsTableName;

				// Each echo call passes only the text argument, so every line break in the output
				// comes from the literal \r\n inside these strings. Example: table T, ID 7 and
				// designation l'eau give "UPDATE T\r\nSET IdGrp = '7'\r\n, Nom = 'L''EAU'\r\nWHERE
				// IdGrp = '7'\r\n".
				CallScript(engine, echo, "UPDATE ");
				CallScript(engine, echo, lsTableName);
				CallScript(engine, echo, "\r\nSET IdGrp = \'");
				// The ID goes inside single quotes, so a string ID has its quotes doubled first; a
				// non-string ID passes through unchanged and echo turns it into text.
				CallScript(engine, echo, EscapeSqlLiteral(GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"), "Value", engine)));
				CallScript(engine, echo, "\'\r\n, Nom = \'");

				// The designation is read separately because it needs two late-bound string calls
				// before it can be echoed.
				Object designation=GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION"), "Value", engine);
				// Doubles each single quote so the value stays inside its SQL literal; for
				// example, l'eau becomes l''eau. This call needs the value to expose a Replace
				// member, which a string does.
				Object escapedDesignation=CallMember(designation, "Replace", new Object[]{"\'","\'\'"}, engine);
				// Upper-cases the escaped text invariantly, turning l''eau into L''EAU; the quote
				// pairs are unaffected.
				CallScript(engine, echo, CallMember(escapedDesignation, "ToUpperInvariant", new Object[0], engine));

				CallScript(engine, echo, "\'\r\nWHERE IdGrp = \'");
				// Repeats the same escaped ID read for the WHERE clause, so SET and WHERE carry
				// the same ID and the update only renames the matching row.
				CallScript(engine, echo, EscapeSqlLiteral(GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"), "Value", engine)));
				CallScript(engine, echo, "\'\r\n");

				// echo stores its buffer in slot 3, not in this local, so without this read the
				// result would always come out as DBNull.
				_echocode=(StringBuilder)FrameLocals(engine)[3];
				// When no echo call ever created a buffer, the slot is still null, which this
				// check treats as equal to DBNull.
				if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) 
				{
					result=_echocode.ToString();
				}
				else
				{
					result=System.DBNull.Value;
				}
				// Mirrors the result into the return-value slot 19.
				FrameLocals(engine)[19]=result;
			}
			finally
			{
				// Pops the frame pushed at the start on every path, including exceptions thrown by
				// lookups or late-bound calls, so the engine's script object stack stays balanced
				// for the caller.
				engine.PopScriptObject();
			}
			return result;
		}

		/// <summary>
		/// Returns the live local-variable array of the frame on top of the engine stack; writes to
		/// it are visible to every helper that reads the same frame, and the cast throws if the top
		/// is not a StackFrame.
		/// </summary>
		private static Object[] FrameLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Calls a script function with one argument and the default this object of the current
		/// activation object, which is how Where invokes echo and edvar.
		/// </summary>
		private static Object CallScript(VsaEngine engine, ScriptFunction function, Object argument)
		{
			Object thisObject=((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new Object[]{argument}, false, false, engine);
		}

		/// <summary>
		/// Reads a property by name through late binding, so the member is resolved at run time on
		/// whatever object the target turns out to be.
		/// </summary>
		private static Object GetMember(Object target, String name, VsaEngine engine)
		{
			LateBinding binding=new LateBinding(name);
			binding.obj=Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Calls a method by name through late binding with the given arguments and returns its
		/// result.
		/// </summary>
		private static Object CallMember(Object target, String name, Object[] args, VsaEngine engine)
		{
			LateBinding binding=new LateBinding(name);
			binding.obj=Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Doubles each single quote in a string, so O'K becomes O''K; null and any non-string
		/// value are returned unchanged.
		/// </summary>
		private static Object EscapeSqlLiteral(Object value)
		{
			String text=value as String;
			return text==null ? value : text.Replace("\'", "\'\'");
		}
		
		/// <summary>
		/// Turns expr into text based on its JScript typeof: strings pass through, booleans become
		/// "true" or "false", dates and other objects use ToString, and undefined or null become an
		/// empty string. It then appends that text to the buffer in slot 3 of the parent frame,
		/// creating the buffer on first use, and stores the buffer back so later calls and Where
		/// see the same text.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(System.Object @this, VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			// The buffer is null until the first echo call, so this cast yields null rather than
			// failing.
			System.Text.StringBuilder _parent__echocode = (System.Text.StringBuilder)((StackFrame)_params).localVars[3];
			_params.GetParent();
			LateBinding dateToStringBinding = new LateBinding("ToString");
			LateBinding toStringBinding = new LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Convert.ToBoolean(expr,true)?"true":"false";
					break;
				case "datetime":
					dateToStringBinding.obj=Convert.ToObject(expr,v);
					expr = dateToStringBinding.Call(new object[0],false,false,v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A null value compares equal to DBNull and prints as empty rather than
					// failing on a ToString call against nothing.
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) expr=""; else 
					{
						toStringBinding.obj=Convert.ToObject(expr,v);
						expr = toStringBinding.Call(new object[0],false,false,v);
					}
					break;
			}
			// Creates the buffer lazily on the first echo call; it is only seen by later calls
			// once it has been stored back below.
			if (Equality.JScriptEquals(_parent__echocode, System.DBNull.Value)) 
			{
				_parent__echocode = new System.Text.StringBuilder();

			}

			// With newLine true the text is followed by a line terminator; otherwise it is
			// appended as is.
			if(newLine)
				_parent__echocode.AppendLine(Convert.ToString(expr,true));

			else
				_parent__echocode.Append(expr);

			// Stores the buffer back into slot 3 so a buffer made above is kept and Where can read
			// the whole statement at the end.
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_parent__params).localVars[3] = _parent__echocode;

			_parent__params.GetParent();
		}
		
		/// <summary>
		/// Runs server code for pvar and echoes what it returns. It uses the client, data and echo
		/// taken from frame slots 0, 2 and 4, and a non-null args replaces the frame's data with
		/// new script data built from args. The method's own return value is never set, so it
		/// returns null and its output goes through echo only.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars4 = ((StackFrame)_params).localVars;
			String edvechocode_result = default(String);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars4[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars4[2]);
			ScriptFunction _parent_echo1 = (ScriptFunction)Convert.ToObject2(_parent_localVars4[4], v);
			_params.GetParent();
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			// Writes the three values back before the call, so the echo call below sees the same
			// slots.
			Object[] _parent__parent_localVars28 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars28[0]=_parent_edvClient1;
			_parent__parent_localVars28[2]=_parent_edvJSData5;
			_parent__parent_localVars28[4]=_parent_echo1;
			_parent__params.GetParent();
			// The server-code result is passed to echo as a single argument, so it is appended
			// with no line break.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), _parent_echo1, new object[]{edvServer.edvcode(pvar, _parent_edvClient1, args != null ? new EDVJSData(args) : _parent_edvJSData5)}, false, false, v);
			// Re-reads the slots after the echo call so any change it made is carried forward,
			// then writes them back once more.
			ScriptObject _parent__params_49 = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars59 = ((StackFrame)_parent__params_49).localVars;
			_parent_edvClient1 = (EDV.EDVServer.Client)(_parent__parent_localVars59[0]);
			_parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent__parent_localVars59[2]);
			_parent_echo1 = (ScriptFunction)Convert.ToObject2(_parent__parent_localVars59[4], v);
			_parent__params_49.GetParent();
			ScriptObject _parent__params_51 = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars62 = ((StackFrame)_parent__params_51).localVars;
			_parent__parent_localVars62[0]=_parent_edvClient1;
			_parent__parent_localVars62[2]=_parent_edvJSData5;
			_parent__parent_localVars62[4]=_parent_echo1;
			_parent__params_51.GetParent();
			return edvechocode_result;
		}
		
		/// <summary>
		/// Reads the value of the variable named by pvarlink as another variable's name, adds
		/// psubvar as a suffix when it is missing, runs that variable's server code and echoes the
		/// result. Example: if the link holds .A.B and psubvar is .C, the code runs for .A.B.C; if
		/// the link already holds .A.B.C, it is used unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(System.Object @this, VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars7 = ((StackFrame)_params).localVars;
			Object varName;

			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars7[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars7[2]);
			ScriptFunction _parent_echo1 = (ScriptFunction)Convert.ToObject2(_parent_localVars7[4], v);
			_params.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj=Convert.ToObject((object)edvServer.edvar(pvarlink,_parent_edvClient1,_parent_edvJSData5).Value,v);

			varName = toStringBinding.Call(new object[0],false,false,v);

			// psubvar is coerced to a boolean, so null or an empty string skips the suffix step
			// entirely.
			if((bool) Convert.Coerce2((object)psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj=Convert.ToObject(varName,v);

				// The suffix is added only when the name does not already end with it, so calling
				// this twice with the same link never yields a doubled suffix.
				if(!Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar},false,false,v),true)) varName = Plus.DoOp(Convert.ToString(varName,true),psubvar);

			}
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars14 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars14[0]=_parent_edvClient1;
			_parent__parent_localVars14[2]=_parent_edvJSData5;
			_parent__parent_localVars14[4]=_parent_echo1;
			_parent__params.GetParent();
			// The echo call uses the client and data just written back to slots 0 and 2.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), _parent_echo1, new object[]{edvServer.edvcode(varName,_parent_edvClient1,_parent_edvJSData5)}, false, false, v);
			ScriptObject _parent__params_54 = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars66 = ((StackFrame)_parent__params_54).localVars;
			_parent_edvClient1 = (EDV.EDVServer.Client)(_parent__parent_localVars66[0]);
			_parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent__parent_localVars66[2]);
			_parent_echo1 = (ScriptFunction)Convert.ToObject2(_parent__parent_localVars66[4], v);
			_parent__params_54.GetParent();
			ScriptObject _parent__params_56 = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars69 = ((StackFrame)_parent__params_56).localVars;
			_parent__parent_localVars69[0]=_parent_edvClient1;
			_parent__parent_localVars69[2]=_parent_edvJSData5;
			_parent__parent_localVars69[4]=_parent_echo1;
			_parent__params_56.GetParent();
		}
		
		/// <summary>
		/// Like edvechocodelinked but returns the server-code result instead of echoing it, and it
		/// appends psubvar without any EndsWith check. Example: a link holding .A with psubvar .B
		/// runs .A.B, while a link already holding .A.B gives .A.B.B. In this C# concatenation a
		/// null psubvar adds nothing.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object @this, VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars7 = ((StackFrame)_params).localVars;
			Object edvcodelinked_result = default(Object);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars7[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars7[2]);
			_params.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj=Convert.ToObject((object)edvServer.edvar(pvarlink,_parent_edvClient1,_parent_edvJSData5).Value,v);

			edvcodelinked_result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0],false,false,v),true) + psubvar,_parent_edvClient1,_parent_edvJSData5);
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars12 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars12[0]=_parent_edvClient1;
			_parent__parent_localVars12[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvcodelinked_result;
		}
		
		/// <summary>
		/// Returns the named variable. When a sender is given, the name is resolved by indexing
		/// that sender; otherwise it goes through the server lookup with the client and data from
		/// slots 0 and 2. Where always passes one argument, so its lookups take the server path.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(System.Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars3 = ((StackFrame)_params).localVars;
			IVariable edvar_result = default(IVariable);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars3[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars3[2]);
			_params.GetParent();
			if(edvSender!=null)
			{
				edvar_result =((IVariable)(edvSender[varName]));
			}
			else
			{
				edvar_result = edvServer.edvar(varName,_parent_edvClient1,_parent_edvJSData5);
			}
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars6 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars6[0]=_parent_edvClient1;
			_parent__parent_localVars6[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvar_result;
		}
		
		/// <summary>
		/// Looks up a variable twice: the first variable's value, turned into text, names the
		/// second. Example: if .L holds .X.Y, the variable .X.Y is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(System.Object @this, VsaEngine v, System.String varLinkName)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars7 = ((StackFrame)_params).localVars;
			IVariable edvarlinked_result = default(IVariable);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars7[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars7[2]);
			_params.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj=Convert.ToObject((object)edvServer.edvar(varLinkName,_parent_edvClient1,_parent_edvJSData5).Value,v);

			edvarlinked_result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0],false,false,v),true),_parent_edvClient1,_parent_edvJSData5);
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars12 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars12[0]=_parent_edvClient1;
			_parent__parent_localVars12[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvarlinked_result;
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, looked up with the frame's client and
		/// data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object @this, VsaEngine v, System.String varName)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars3 = ((StackFrame)_params).localVars;
			Object edvarvalue_result = default(Object);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars3[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars3[2]);
			_params.GetParent();
			edvarvalue_result = edvServer.edvar(varName,_parent_edvClient1,_parent_edvJSData5).Value;
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars6 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars6[0]=_parent_edvClient1;
			_parent__parent_localVars6[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvarvalue_result;
		}
		
		/// <summary>
		/// Returns the serialized value of the named variable. If its runtime type is an array,
		/// DBNull is returned instead, so a caller never receives an array from this helper.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object @this, VsaEngine v, System.String varName)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars8 = ((StackFrame)_params).localVars;
			Object edvarvalueserialized_result = default(Object);
			Object value;

			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars8[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars8[2]);
			_params.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName,_parent_edvClient1,_parent_edvJSData5).ValueSerialized;

			getTypeBinding.obj=Convert.ToObject(value,v);

			isArrayBinding.obj=Convert.ToObject(getTypeBinding.Call(new object[0],false,false,v),v);

			// IsArray is read through late binding on the Type returned by GetType, so the test
			// depends on the runtime type of the serialized value.
			if(Convert.ToBoolean(isArrayBinding.GetNonMissingValue(),true))edvarvalueserialized_result = DBNull.Value;
			else edvarvalueserialized_result = value;
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars14 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars14[0]=_parent_edvClient1;
			_parent__parent_localVars14[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvarvalueserialized_result;
		}
		
		/// <summary>
		/// Returns the Name of the named variable, resolved through the sender when one is given
		/// and through the server lookup otherwise.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars3 = ((StackFrame)_params).localVars;
			String edvarname_result = default(String);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars3[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars3[2]);
			_params.GetParent();
			if(edvSender!=null)
			{
				edvarname_result =((IVariable)(edvSender[varName])).Name;
			}
			else
			{
				edvarname_result = edvServer.edvar(varName,_parent_edvClient1,_parent_edvJSData5).Name;
			}
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars6 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars6[0]=_parent_edvClient1;
			_parent__parent_localVars6[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvarname_result;
		}
		
		/// <summary>
		/// Creates a variable from a model source. Without a new name the FromModel result is
		/// returned directly; with one, it is cloned by the frame's client under that name. Only
		/// slot 0 is touched because only the client is needed.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(System.Object @this, VsaEngine v, System.Object source, System.String newName)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars2 = ((StackFrame)_params).localVars;
			IVariable edvnew_result = default(IVariable);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars2[0]);
			_params.GetParent();
			if(newName==null)
			{
				edvnew_result = Variable.FromModel(source);
			}
			else
			{
				edvnew_result = _parent_edvClient1.Clone((IVariable)Variable.FromModel(source), newName);
			}
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_parent__params).localVars[0] = _parent_edvClient1;
			_parent__params.GetParent();
			return edvnew_result;
		}
		
		/// <summary>
		/// Runs server code for pvar and returns its result. A non-null args replaces the frame's
		/// script data with new script data built from args; otherwise the frame's data from slot 2
		/// is used.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent_localVars3 = ((StackFrame)_params).localVars;
			Object edvcode_result = default(Object);
			EDV.EDVServer.Client _parent_edvClient1 = (EDV.EDVServer.Client)(_parent_localVars3[0]);
			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)(_parent_localVars3[2]);
			_params.GetParent();
			edvcode_result = edvServer.edvcode(pvar,_parent_edvClient1,args != null ? new EDVJSData(args) : _parent_edvJSData5);
			ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
			Object[] _parent__parent_localVars6 = ((StackFrame)_parent__params).localVars;
			_parent__parent_localVars6[0]=_parent_edvClient1;
			_parent__parent_localVars6[2]=_parent_edvJSData5;
			_parent__params.GetParent();
			return edvcode_result;
		}
		
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			Object local_msg = default(Object), local_result = default(Object);
			ScriptObject _params = v.ScriptObjectStackTop().GetParent();
			String toEval;

			EDV.EDVServer.EDVJSData _parent_edvJSData5 = (EDV.EDVServer.EDVJSData)((StackFrame)_params).localVars[2];
			_params.GetParent();
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(_parent_edvJSData5, System.DBNull.Value) ? _parent_edvJSData5.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Writes the script data back to the parent frame and copies every local into
					// the top frame's slots 0 to 6, so the evaluated text can read them by name.
					ScriptObject _parent__params = v.ScriptObjectStackTop().GetParent();
					((StackFrame)_parent__params).localVars[2] = _parent_edvJSData5;
					_parent__params.GetParent();
					object[] list = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					list[0]=line;

					list[1]=localValues;

					list[2]=thisObject;

					list[3]=toEval;

					list[4]=local_msg;

					list[5]=local_result;

					list[6]=_parent_edvJSData5;

					// Evaluates the debugger's text against the current engine; any exception it
					// throws is caught below and does not end the loop.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads all slots back after evaluation, so assignments made by the evaluated
					// text take effect in these C# locals.
					ScriptObject _parent__params_20 = v.ScriptObjectStackTop().GetParent();
					_parent_edvJSData5 = (EDV.EDVServer.EDVJSData)((StackFrame)_parent__params_20).localVars[2];
					_parent__params_20.GetParent();
					object[] array = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(array[0], TypeCode.Int32, false);

					localValues = array[1];

					thisObject = array[2];

					toEval = Convert.ToString(array[3],true);

					local_msg = array[4];

					local_result = array[5];

					_parent_edvJSData5 = (EDV.EDVServer.EDVJSData)array[6];

					// The evaluation result replaces whatever the slots held, so it is what the
					// next pause reports as the local values.
					localValues = evaluated;
				}
				catch(Exception exception)
				{
					// Converts the exception into its script value and reports it as text prefixed
					// with "Error : " at the next pause.
					local_msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(local_msg,true);
				}
			}
			// After the loop ends, writes the script data and all locals back into the frames, so
			// changes made during debugging persist for the rest of the frame.
			ScriptObject _parent__parent_params21 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_parent__parent_params21).localVars[2] = _parent_edvJSData5;
			_parent__parent_params21.GetParent();
			object[] _parent__parent_list = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			_parent__parent_list[0]=line;

			_parent__parent_list[1]=localValues;

			_parent__parent_list[2]=thisObject;

			_parent__parent_list[3]=toEval;

			_parent__parent_list[4]=local_msg;

			_parent__parent_list[5]=local_result;

			_parent__parent_list[6]=_parent_edvJSData5;
		}
	}
}
