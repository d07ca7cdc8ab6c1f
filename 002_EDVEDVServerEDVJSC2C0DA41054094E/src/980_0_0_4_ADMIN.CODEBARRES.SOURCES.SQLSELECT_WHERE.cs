/*
 * Builds and returns a tab-separated text table whose header row is "Source\tNom\tPrefixe". Most
 * rows are a key, a display name and a prefix letter. Where runs its steps on an engine stack
 * frame that it pushes itself: literal text is echoed, display names come from edv.Veldetec.terme,
 * and there is one InfoChargnt row per index from 1 up to the value of the NBINFOCHARGNT variable.
 * That row is skipped when its title is falsy or "?". The nested script functions are the static
 * methods at the end, and they reach Where's frame as the parent of the engine's stack top,
 * reading and writing its slots by fixed index. Because Where itself works on C# locals, it copies
 * them into the frame before each call and reads them back afterwards, and echo's output buffer
 * reaches Where only through that read-back.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for a variable whose Where result is the text table; the constructor attaches
	/// it to the parent variable, and the static methods below back the nested functions that Where
	/// declares.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where follows step by step: header and Sélection/Qualité rows, the
		/// InfoChargnt loop, the Ramassage/Tare/LieuDit rows and the fixed closing rows. Where
		/// never reads this string, so a change to either must be made to both by hand.
		/// </summary>
		public static object _edvjsc_source = "var titre;\r\necho(\"Source\\tNom\\tPrefixe\\r\\nSélection\\t\");\r\necho(edv.Veldetec.terme(\"Sélection\"));\r\necho(\"\\tS\\r\\nQualité\\t\");\r\necho(edv.Veldetec.terme(\"Qualité\"));\r\necho(\"\\tK\\r\\n\");\r\nfor(var i = 1; i <= edvar(\".{VELDETEC}.GLOBAL.NBINFOCHARGNT\").Value; i++)\r\n\tif((titre = edv.Veldetec.terme(\"InfoChargnt\" + i)) && titre != \"?\"){\r\necho(\"InfoChargnt\");\r\necho(i);\r\necho(\"\\t\");\r\necho(titre);\r\necho(\"\\tI\");\r\necho(i);\r\necho(\"\\r\\n\");\r\n}\r\necho(\"Ramassage\\t\");\r\necho(edv.Veldetec.terme(\"Ramassage\"));\r\necho(\"\\tR\\r\\nTare\\t\");\r\necho(edv.Veldetec.terme(\"Tare\"));\r\necho(\"\\tT\\r\\nLieuDit\\t\");\r\necho(edv.Veldetec.terme(\"LieuDit\"));\r\necho(\"\\tL\\r\\nMétayage\\tMétayages\\t\\r\\nBadge\\tMétayages (code badge)\\t\\r\\nCuverie\\tVoies et cuves\\tQ\\r\\nPupitre\\tCommandes\\tY\");";
		public const double _edvjsc_time = 1.8331867016653882e+21;
		public static int _edvjsc_line = 45465;
		void InitializeMembers()
		{
		}
		/// <summary>
		/// Attaches this object to v's parent variable. me receives the parent before the test
		/// below, so it is set, possibly to null, even on the early return; only a present parent
		/// gets its jscObject pointed at this instance.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeMembers();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is read as an IVariable and cast to the concrete Variable; a parent of
			// any other IVariable type throws InvalidCastException here.
			me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			// JScript equality counts null and DBNull.Value as equal, so a missing parent takes
			// this early return and jscObject stays untouched.
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		/// <summary>
		/// Produces the table text. Steps in order: push a 21-slot frame, declare the nested
		/// functions, create one late binding per lookup site, seed the frame, run the echo
		/// sequence, choose the return value, then pop the frame in finally. The result is the
		/// accumulated string, or DBNull.Value if the buffer was never created.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// These locals mirror frame slots 16 to 20. i is a double because JScript numbers are
			// doubles, and each read from slot 19 goes back through Convert.ToNumber.
			object session;
			object arguments;
			object titre = null;
			double i = 0;
			object returnValue = null;
			// The output buffer starts null and only echo creates it, in slot 3 of the frame;
			// Where gets hold of it solely by reading slot 3 back after an echo call.
			StringBuilder _echocode;
			// The ScriptFunction locals hold the nested function objects; they are copied into
			// slots 4 to 15 before each call, and edvechocode and edvechocodelinked take echo from
			// slot 4.
			ScriptFunction echo;
			ScriptFunction edvechocode;
			ScriptFunction edvechocodelinked;
			ScriptFunction edvcodelinked;
			ScriptFunction edvar;
			ScriptFunction edvarlinked;
			ScriptFunction edvarvalue;
			ScriptFunction edvarvalueserialized;
			ScriptFunction edvarname;
			ScriptFunction edvnew;
			ScriptFunction edvcode;
			ScriptFunction edvDebugPause;
			// Pushes a frame with 21 named slots in the order listed. Each JSLocalField index is
			// the index used by every locals[...] access in Where and by the helpers' fixed reads:
			// 0 client, 2 JSData, 3 _echocode, 4 echo. Renumbering here without changing those
			// reads would make the helpers cast the wrong objects.
			StackFrame.PushStackFrameForMethod((object)this, new JSLocalField[]{new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 0), new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 2), new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle , 3), new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 4), new JSLocalField("edvechocode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5), new JSLocalField("edvechocodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 6), new JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 7), new JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 8), new JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 9), new JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 10), new JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 11), new JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 12), new JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 13), new JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 14), new JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 15), new JSLocalField("session" , typeof(object).TypeHandle , 16), new JSLocalField("arguments" , typeof(object).TypeHandle , 17), new JSLocalField("titre" , typeof(object).TypeHandle , 18), new JSLocalField("i" , typeof(double).TypeHandle , 19), new JSLocalField("return value" , typeof(object).TypeHandle , 20)}, ((INeedEngine)this).GetEngine());
			// The try pairs with the finally that pops this frame, so the engine's script-object
			// stack is restored even when a terme lookup, an edvar call or an echo throws.
			try
			{
				object[] locals;
				// Declares echo as a nested script function. The JScript text is its source form,
				// and calls go to the static method of this type named in the third argument. Its
				// field list includes _echocode because echo writes the buffer held in the
				// enclosing frame.
				echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "echo" , "echo" , new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr" , typeof(object).TypeHandle , 0), new JSLocalField("newLine" , typeof(bool).TypeHandle , 1), new JSLocalField("return value" , typeof(object).TypeHandle , 2), new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle , 3)}, false, false , "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// edvechocode uses the same pattern; its field list names the enclosing variables
				// its static method reads from Where's frame: client, JSData and echo.
				edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvechocode" , "edvechocode" , new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar" , typeof(object).TypeHandle , 0), new JSLocalField("args" , typeof(object).TypeHandle , 1), new JSLocalField("return value" , typeof(string).TypeHandle , 2), new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 3), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 4), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 5)}, false, false , "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvechocodelinked, backed by the static method of that name, which also
				// needs client, JSData and echo from the enclosing frame.
				edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvechocodelinked" , "edvechocodelinked" , new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink" , typeof(string).TypeHandle , 0), new JSLocalField("psubvar" , typeof(string).TypeHandle , 1), new JSLocalField("varName" , typeof(object).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4), new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5)}, false, false , "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvcodelinked; its static method reads only client and JSData from the
				// enclosing frame.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvcodelinked" , "edvcodelinked" , new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink" , typeof(string).TypeHandle , 0), new JSLocalField("psubvar" , typeof(string).TypeHandle , 1), new JSLocalField("return value" , typeof(object).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false , "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvar, the lookup the InfoChargnt loop calls on every pass to read the
				// NBINFOCHARGNT bound.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvar" , "edvar" , new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName" , typeof(string).TypeHandle , 0), new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false , "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvarlinked, a two-step lookup through a variable whose value names
				// another variable.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvarlinked" , "edvarlinked" , new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName" , typeof(string).TypeHandle , 0), new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 1), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false , "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvarvalue" , "edvarvalue" , new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName" , typeof(string).TypeHandle , 0), new JSLocalField("return value" , typeof(object).TypeHandle , 1), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false , "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvarvalueserialized, which hands back null in place of array-typed
				// serialized values.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvarvalueserialized" , "edvarvalueserialized" , new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName" , typeof(string).TypeHandle , 0), new JSLocalField("value" , typeof(object).TypeHandle , 1), new JSLocalField("return value" , typeof(object).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false , "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvarname" , "edvarname" , new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName" , typeof(string).TypeHandle , 0), new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField("return value" , typeof(string).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false , "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Declares edvnew, the only helper that reads the client and not JSData from the
				// enclosing frame.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvnew" , "edvnew" , new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source" , typeof(object).TypeHandle , 0), new JSLocalField("newName" , typeof(string).TypeHandle , 1), new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3)}, false, false , "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvcode" , "edvcode" , new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar" , typeof(object).TypeHandle , 0), new JSLocalField("args" , typeof(object).TypeHandle , 1), new JSLocalField("return value" , typeof(object).TypeHandle , 2), new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false , "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// edvDebugPause is declared with its first flag true, matching the HasStackFrame
				// attribute on its static method. Unlike the other helpers it has a frame of its
				// own, whose seven slots follow the field list here with edvJSData in slot 6.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_CODEBARRES_SOURCES_SQLSELECT__WHERE).TypeHandle , "edvDebugPause" , "edvDebugPause" , new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line" , typeof(int).TypeHandle , 0), new JSLocalField("localValues" , typeof(object).TypeHandle , 1), new JSLocalField("thisObject" , typeof(object).TypeHandle , 2), new JSLocalField("toEval" , typeof(string).TypeHandle , 3), new JSLocalField("msg:605" , typeof(object).TypeHandle , 4), new JSLocalField("return value" , typeof(object).TypeHandle , 5), new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 6)}, true, false , "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" , null, ((INeedEngine)this).GetEngine());
				// Each terme call gets its own pair of late bindings, one for edv.Veldetec and one
				// for terme. Every call site keeps its own cached binding, so these are not shared
				// between labels even though the names repeat.
				LateBinding veldetecSelection = new LateBinding("Veldetec");
				LateBinding termeSelection = new LateBinding("terme");
				LateBinding veldetecQualite = new LateBinding("Veldetec");
				LateBinding termeQualite = new LateBinding("terme");
				// Reads the Value member of whatever edvar returns, late bound, so the loop bound
				// can be any value JScript can compare with a number.
				LateBinding nbInfoChargntValue = new LateBinding("Value");
				// Compares by JScript relational rules; the loop tests the sign of the result and
				// keeps going while i is at most the bound.
				Relational lessOrEqual = new Relational((int)JSToken.LessThanEqual);
				LateBinding veldetecInfoChargnt = new LateBinding("Veldetec");
				LateBinding termeInfoChargnt = new LateBinding("terme");
				// Created for the != operator, but EvaluateEquality reports whether the two values
				// are equal; the loop negates it so that only titles differing from "?" are
				// written.
				Equality titreEquality = new Equality((int)JSToken.NotEqual);
				LateBinding veldetecRamassage = new LateBinding("Veldetec");
				LateBinding termeRamassage = new LateBinding("terme");
				LateBinding veldetecTare = new LateBinding("Veldetec");
				LateBinding termeTare = new LateBinding("terme");
				LateBinding veldetecLieuDit = new LateBinding("Veldetec");
				LateBinding termeLieuDit = new LateBinding("terme");
				// Clears the buffer so each call of Where starts with no output; slot 3 is seeded
				// from it just below.
				_echocode = null;
				// A null or DBNull client gives a null session instead of a member access on null;
				// arguments on the next line follows the same rule for JSData.
				session = (!Equality.JScriptEquals((object)edvClient, (object)DBNull.Value)) ? ((object)edvClient.jsObject) : null;
				arguments = (!Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value)) ? ((object)edvJSData.Arguments) : null;
				// The slot array is fetched from the stack top each time rather than kept. After
				// each nested call returns, the top is Where's frame again.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				// Seeding all 21 slots before the first call gives the nested functions the
				// current client, JSData, buffer and function objects.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				// i is boxed into slot 19 as a double; reads go through Convert.ToNumber, so a
				// non-number stored there by a nested function would be coerced rather than cast.
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Header row and the start of the Sélection row. echo is invoked through
				// LateBinding.CallValue with the frame's default this object.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"Source\tNom\tPrefixe\r\nSélection\t"}, false, false, ((INeedEngine)this).GetEngine());
				// Read-back after the call: echo may have created the StringBuilder and stored it
				// in slot 3, and only this copy brings it into _echocode. Without the read-backs,
				// _echocode would stay null and Where would return DBNull.Value.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				// Write-back before the next step keeps the frame equal to the C# locals, which is
				// what the helpers read.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// edv is resolved at every call rather than once, because it is a shared static on
				// JSCVariable. terme is then looked up late on whatever edv.Veldetec returns at
				// that moment.
				veldetecSelection.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
				// terme is bound late on the Veldetec member of edv. Its result for "Sélection"
				// may be of any type; echo later turns null, undefined and non-strings into text.
				termeSelection.obj = Convert.ToObject(veldetecSelection.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// The lookup result is kept in a C# local rather than a frame slot, so the
				// read-back that follows cannot overwrite it.
				object selection = termeSelection.Call(new object[]{"Sélection"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				// Echoes the Sélection display name after the tab of the earlier literal; the row
				// now reads "Sélection\t" followed by that name.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{selection}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Ends the Sélection row with prefix S and opens the Qualité row. Each of these
				// rows is laid out as key, tab, terme(key), tab, prefix letter, CRLF.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tS\r\nQualité\t"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				veldetecQualite.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
				termeQualite.obj = Convert.ToObject(veldetecQualite.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Same lookup as for Sélection, with key "Qualité" and its own binding pair.
				object qualite = termeQualite.Call(new object[]{"Qualité"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{qualite}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Closes the Qualité row with prefix K and a CRLF, so each InfoChargnt row starts
				// on a new line.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tK\r\n"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				// Indices run from 1 up to and including the bound, as in the script's "i <= ..."
				// test.
				i = 1;
				// Runs until the bound test fails. NBINFOCHARGNT is fetched again through edvar on
				// every pass, so a change to it during the loop moves the bound.
				while (true)
				{
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = _echocode;
					locals[4] = echo;
					locals[5] = edvechocode;
					locals[6] = edvechocodelinked;
					locals[7] = edvcodelinked;
					locals[8] = edvar;
					locals[9] = edvarlinked;
					locals[10] = edvarvalue;
					locals[11] = edvarvalueserialized;
					locals[12] = edvarname;
					locals[13] = edvnew;
					locals[14] = edvcode;
					locals[15] = edvDebugPause;
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = titre;
					locals[19] = (object)i;
					locals[20] = returnValue;
					// Calls the nested edvar with a name only. Its edvSender is absent, so the
					// lookup goes through edvServer.edvar with this frame's client and JSData.
					object nbInfoChargnt = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar , (object[])new object[]{".{VELDETEC}.GLOBAL.NBINFOCHARGNT"}, false, false, ((INeedEngine)this).GetEngine());
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (global::EDV.EDVServer.Client)locals[0];
					edvSender = (global::EDV.EDVServer.Variable)locals[1];
					edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
					_echocode = (global::System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					titre = locals[18];
					i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
					returnValue = locals[20];
					nbInfoChargntValue.obj = Convert.ToObject(nbInfoChargnt, ((INeedEngine)this).GetEngine());
					// With a bound of 3 the test passes for i = 1, 2 and 3; at i = 4, 4 <= 3 fails
					// and the loop ends. A bound of 0 writes no InfoChargnt row.
					if (!(lessOrEqual.EvaluateRelational((object)i, nbInfoChargntValue.GetNonMissingValue()) <= 0))
						break;
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = _echocode;
					locals[4] = echo;
					locals[5] = edvechocode;
					locals[6] = edvechocodelinked;
					locals[7] = edvcodelinked;
					locals[8] = edvar;
					locals[9] = edvarlinked;
					locals[10] = edvarvalue;
					locals[11] = edvarvalueserialized;
					locals[12] = edvarname;
					locals[13] = edvnew;
					locals[14] = edvcode;
					locals[15] = edvDebugPause;
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = titre;
					locals[19] = (object)i;
					locals[20] = returnValue;
					veldetecInfoChargnt.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
					termeInfoChargnt.obj = Convert.ToObject(veldetecInfoChargnt.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
					// The key is "InfoChargnt" joined to i converted by JScript rules, so i = 2
					// gives "InfoChargnt2" even though i is a double.
					object infoChargntTerme = termeInfoChargnt.Call(new object[]{string.Concat("InfoChargnt", Convert.ToString(i))}, false, false, ((INeedEngine)this).GetEngine());
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (global::EDV.EDVServer.Client)locals[0];
					edvSender = (global::EDV.EDVServer.Variable)locals[1];
					edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
					_echocode = (global::System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					titre = locals[18];
					i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
					returnValue = locals[20];
					// titre is set after the read-back; slot 18 picks up the new title at the next
					// write-back below.
					titre = infoChargntTerme;
					// Mirrors the script's "(titre = terme(...)) && titre != '?'". A falsy result
					// (null, undefined, empty string, 0, false) or the text "?" skips the row, and
					// i still advances. With a bound of 3 and "?" returned for index 2, only rows
					// 1 and 3 are written.
					if (Convert.ToBoolean(infoChargntTerme, true) && !titreEquality.EvaluateEquality(titre, (object)"?"))
					{
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// A row is built from seven echoes: "InfoChargnt", i, tab, titre, "\tI",
						// i, CRLF. The row key and the prefix both end with the same index.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"InfoChargnt"}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// Passes i as a number; echo's default branch turns it into text.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo , (object[])new object[]{(object)i}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// Tab between the row key and the title column.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\t"}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// Echoes the title kept from the terme lookup; at this point it is known
						// to be truthy and not "?".
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{titre}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// Tab, then the prefix letter I; the prefix column is completed by the
						// index echoed next.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tI"}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// Second echo of i, ending the prefix column.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo , (object[])new object[]{(object)i}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = _echocode;
						locals[4] = echo;
						locals[5] = edvechocode;
						locals[6] = edvechocodelinked;
						locals[7] = edvcodelinked;
						locals[8] = edvar;
						locals[9] = edvarlinked;
						locals[10] = edvarvalue;
						locals[11] = edvarvalueserialized;
						locals[12] = edvarname;
						locals[13] = edvnew;
						locals[14] = edvcode;
						locals[15] = edvDebugPause;
						locals[16] = session;
						locals[17] = arguments;
						locals[18] = titre;
						locals[19] = (object)i;
						locals[20] = returnValue;
						// CRLF ends the row, so the next row, InfoChargnt or Ramassage, starts on
						// its own line.
						LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\r\n"}, false, false, ((INeedEngine)this).GetEngine());
						locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)locals[0];
						edvSender = (global::EDV.EDVServer.Variable)locals[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
						_echocode = (global::System.Text.StringBuilder)locals[3];
						session = locals[16];
						arguments = locals[17];
						titre = locals[18];
						i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
						returnValue = locals[20];
					}
					// i advances after every pass, whether or not a row was written.
					i = (i + 1.0);
				}
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Ramassage always follows the last InfoChargnt row, however many were written.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"Ramassage\t"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				veldetecRamassage.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
				termeRamassage.obj = Convert.ToObject(veldetecRamassage.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Lookup with key "Ramassage"; its prefix R comes in the next literal.
				object ramassage = termeRamassage.Call(new object[]{"Ramassage"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{ramassage}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Closes the Ramassage row with R and opens the Tare row.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tR\r\nTare\t"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				veldetecTare.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
				termeTare.obj = Convert.ToObject(veldetecTare.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Lookup with key "Tare"; its prefix T comes in the next literal.
				object tare = termeTare.Call(new object[]{"Tare"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{tare}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Closes the Tare row with T and opens the LieuDit row.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tT\r\nLieuDit\t"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				veldetecLieuDit.obj = Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
				termeLieuDit.obj = Convert.ToObject(veldetecLieuDit.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Lookup with key "LieuDit", the last name fetched through terme.
				object lieuDit = termeLieuDit.Call(new object[]{"LieuDit"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{lieuDit}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
				// Closes LieuDit with L and appends four rows whose names are fixed text: Métayage
				// and Badge with an empty prefix column, Cuverie with Q, Pupitre with Y. The last
				// row has no CRLF, so the text ends right after "Y".
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{"\tL\r\nMétayage\tMétayages\t\r\nBadge\tMétayages (code badge)\t\r\nCuverie\tVoies et cuves\tQ\r\nPupitre\tCommandes\tY"}, false, false, ((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)locals[0];
				edvSender = (global::EDV.EDVServer.Variable)locals[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
				_echocode = (global::System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				titre = locals[18];
				i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
				returnValue = locals[20];
				// JScript equality, so a null buffer counts as DBNull here. Where echoes at least
				// once and echo creates the buffer when missing, so after the read-backs this
				// branch is taken.
				if ((!Equality.JScriptEquals((object)_echocode, (object)DBNull.Value)))
				{
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = _echocode;
					locals[4] = echo;
					locals[5] = edvechocode;
					locals[6] = edvechocodelinked;
					locals[7] = edvcodelinked;
					locals[8] = edvar;
					locals[9] = edvarlinked;
					locals[10] = edvarvalue;
					locals[11] = edvarvalueserialized;
					locals[12] = edvarname;
					locals[13] = edvnew;
					locals[14] = edvcode;
					locals[15] = edvDebugPause;
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = titre;
					locals[19] = (object)i;
					locals[20] = returnValue;
					// Takes the whole accumulated text in one piece.
					string echoText = _echocode.ToString();
					locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (global::EDV.EDVServer.Client)locals[0];
					edvSender = (global::EDV.EDVServer.Variable)locals[1];
					edvJSData = (global::EDV.EDVServer.EDVJSData)locals[2];
					_echocode = (global::System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					titre = locals[18];
					i = global::Microsoft.JScript.Convert.ToNumber(locals[19]);
					returnValue = locals[20];
					// echoText is assigned after the read-back. Otherwise the read-back would
					// replace returnValue with slot 20's older value.
					returnValue = echoText;
				}
				else
					returnValue = DBNull.Value;
				// Stores the result into slot 20 before the frame is popped.
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = titre;
				locals[19] = (object)i;
				locals[20] = returnValue;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Reached only when the try finished; an exception from any step passes out through
			// the finally instead.
			return returnValue;
		}
		/// <summary>
		/// echo: turns expr into text by its JScript type and appends it to the buffer in slot 3 of
		/// the calling frame, which it finds as the parent of the stack top. Strings pass
		/// unchanged, booleans become "true" or "false", and undefined, null and DBNull become
		/// empty. Anything else gets a late-bound ToString.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object _this, VsaEngine v, object expr, bool newLine)
		{
			// The cast assumes the parent frame is laid out as at Where's push, with the buffer in
			// slot 3.
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)scriptObjectStackTop).localVars[3];
			scriptObjectStackTop.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string" : 
				{
					break;
				}
				case "boolean" : 
				{
					// A boolean's truthiness is its own value, so true gives "true" and false
					// gives "false".
					expr = (!Convert.ToBoolean(expr, true)) ? ((object)"false") : ((object)"true");
					break;
				}
				case "datetime" : 
				{
					// Values of the datetime type are made text by their own ToString, called late
					// bound.
					dateToString.obj = Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {}, false, false, v);
					break;
				}
				case "undefined" : 
				{
					expr = (""); break;
				}
				default : 
				{
					// JScript equality with DBNull also matches null, so both append nothing
					// visible instead of calling ToString on them.
					if (Equality.JScriptEquals(expr, (object)DBNull.Value))
						expr = "";
					else
					{
						valueToString.obj = Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[] {}, false, false, v);
					}
					break;
				}
			}
			// The first echo of a Where call finds slot 3 null and creates the builder; later
			// echoes reuse it, which is how all rows end up in one buffer.
			if ((Equality.JScriptEquals((object)_echocode, (object)DBNull.Value)))
			{
				_echocode = new StringBuilder();
			}
			// Every call in Where passes only expr; its line breaks come from the CRLF text inside
			// the echoed strings.
			if (newLine)
			{
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				// Append(object) writes expr's .NET text form, while the newLine branch first
				// converts by JScript rules.
				_echocode.Append(expr);
			}
			// Stores the builder back into the parent's slot 3; without this a newly created
			// builder would be lost when echo returns.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent).localVars[3] = _echocode;
			parent.GetParent();
		}
		/// <summary>
		/// edvechocode: evaluates pvar through edvServer.edvcode and echoes the result into the
		/// shared buffer. Client, JSData and echo come from Where's slots 0, 2 and 4. A non-null
		/// args is wrapped in a new EDVJSData; otherwise the frame's JSData is passed. The declared
		/// string result stays at its default, null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object _this, VsaEngine v, object pvar, object args)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObjectStackTop).localVars;
			string scriptObject = default(string);
			ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// echo is read from slot 4 and cast to ScriptFunction; any other object in that slot
			// makes the cast throw.
			echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			scriptObjectStackTop.GetParent();
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parent).localVars;
			// Writes client, JSData and echo back to the parent frame before calling echo, which
			// reads that same frame.
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parent.GetParent();
			// The edvcode result is computed first and becomes echo's only argument, so echo's
			// text rules apply to it.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			ScriptObject scriptObjectStackTopAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)scriptObjectStackTopAfter).localVars;
			// Reads the slots back after echo and writes them out again below, as Where does
			// around its own calls.
			edvClient = (EDV.EDVServer.Client)localVarsAfter[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter[2];
			echo = (ScriptFunction)Convert.ToObject2(localVarsAfter[4], v);
			scriptObjectStackTopAfter.GetParent();
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] objectArray = ((StackFrame)parentAfter).localVars;
			objectArray[0] = edvClient;
			objectArray[2] = edvJSData;
			objectArray[4] = echo;
			parentAfter.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvechocodelinked: takes a name from a link variable, optionally adds a suffix, and
		/// echoes the edvcode result for that name. With link Value "A.B" and psubvar ".C" the name
		/// is "A.B.C". If the Value is already "A.B.C" the suffix is not added again, and a null or
		/// empty psubvar leaves the name unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object _this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObjectStackTop).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			scriptObjectStackTop.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			// The link variable's Value is wrapped as an object and its ToString called late
			// bound; the text names the variable whose code is evaluated.
			toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[] {}, false, false, v);
			// psubvar is coerced by JScript truthiness, so null and "" skip the suffix step.
			if ((bool)Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Convert.ToObject(varName, v);
				if (!Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true))
				{
					// Concatenation uses JScript + on the name as text and the suffix.
					varName = Plus.DoOp((object)(Convert.ToString(varName, true)), (object)(psubvar));
				}
			}
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parent).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parent.GetParent();
			// edvcode is called with the frame's JSData; this helper has no args parameter.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, (object[])new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject scriptObjectStackTopAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)scriptObjectStackTopAfter).localVars;
			edvClient = (EDV.EDVServer.Client)localVarsAfter[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter[2];
			echo = (ScriptFunction)Convert.ToObject2(localVarsAfter[4], v);
			scriptObjectStackTopAfter.GetParent();
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] objectArray = ((StackFrame)parentAfter).localVars;
			objectArray[0] = edvClient;
			objectArray[2] = edvJSData;
			objectArray[4] = echo;
			parentAfter.GetParent();
		}
		/// <summary>
		/// edvcodelinked: like edvechocodelinked, but it returns the edvcode result instead of
		/// echoing it and always appends psubvar, with no EndsWith check. Value "A.B.C" with
		/// psubvar ".C" gives "A.B.C.C". A null psubvar adds nothing, since string.Concat treats
		/// null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object _this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObjectStackTop).localVars;
			object scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObjectStackTop.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			scriptObject = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parent).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvar: returns a variable by name. When edvSender is given, the name goes through the
		/// sender's indexer; otherwise it goes through edvServer.edvar with the client and JSData
		/// of Where's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object _this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			// JScript equality with null, so a DBNull sender also takes the server path.
			if (!Equality.JScriptEquals((object)edvSender, (object)(null)))
			{
				scriptObject = edvSender[varName];
			}
			else
			{
				scriptObject = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes client and JSData back to the parent frame before returning, as each helper
			// does.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvarlinked: two lookups. The first variable's Value, as text, names the second
		/// variable, which is returned. If "X" has Value "Y.Z", edvarlinked("X") returns the
		/// variable named "Y.Z".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object _this, VsaEngine v, string varLinkName)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			scriptObject = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvarvalue: the Value of the named variable, always looked up through edvServer.edvar;
		/// it has no sender form.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object _this, VsaEngine v, string varName)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			scriptObject = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvarvalueserialized: the ValueSerialized of the named variable, except that an
		/// array-typed value is replaced by DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object _this, VsaEngine v, string varName)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object scriptObject;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// GetType and IsArray are reached by late binding on the serialized value, following
			// the script's value.GetType().IsArray.
			scriptObject = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(scriptObject, v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, v), v);
			// A true IsArray yields DBNull.Value, which JScript treats as null, standing in for
			// the script's "return null".
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = (DBNull.Value);
			else
				result = (scriptObject);
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return result;
		}
		/// <summary>
		/// edvarname: the Name of the variable found the way edvar finds it, through the sender
		/// when one is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object _this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			string scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			// Same sender test as in edvar: null and DBNull both take the server lookup.
			if (!Equality.JScriptEquals((object)edvSender, (object)(null)))
			{
				scriptObject = edvSender[varName].Name;
			}
			else
			{
				scriptObject = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name;
			}
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvnew: builds a variable from source with Variable.FromModel. When newName is given,
		/// that variable is passed to the client's Clone under the new name and the clone is
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object _this, VsaEngine v, object source, string newName)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			scriptObjectStackTop.GetParent();
			// Only null counts as absent here; an empty newName still takes the Clone path.
			if (newName == null)
			{
				scriptObject = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				scriptObject = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvcode: returns edvServer.edvcode's result for pvar. A non-null args is wrapped in a
		/// new EDVJSData, otherwise the frame's JSData is reused; edvechocode is this call followed
		/// by an echo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object _this, VsaEngine v, object pvar, object args)
		{
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			object scriptObject;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scriptObjectStackTop).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			scriptObject = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			parent.GetParent();
			return scriptObject;
		}
		/// <summary>
		/// edvDebugPause: passes line, localValues and a this object to EDVDebug.Pause over and
		/// over. Each string Pause returns is evaluated in this function's scope, and the result,
		/// or "Error : " plus the exception text, becomes localValues for the next Pause. A null
		/// return ends the loop.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object _this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			// This helper runs with its own frame on top, holding seven slots in the order
			// declared for it, and Where's frame is the parent, with JSData in slot 2.
			ScriptObject scriptObjectStackTop = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectStackTop).localVars[2];
			scriptObjectStackTop.GetParent();
			// The debug id comes from JSData, or 0 when JSData is null or DBNull. thisObject is
			// passed when it is neither null nor DBNull; otherwise the function's own this value
			// is passed.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Equality.JScriptEquals(thisObject, (object)null) || Equality.JScriptEquals(thisObject, (object)DBNull.Value))) ? thisObject : _this)) != null)
				try
				{
					// Before evaluating, both frames receive the current values, because the
					// evaluated text can read and assign these variables by name.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent).localVars[2] = edvJSData;
					parent.GetParent();
					object[] ownVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownVars[0] = (object)line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = returnValue;
					ownVars[6] = edvJSData;
					// Evaluates the text in the current scope; the result becomes localValues only
					// after the read-back below.
					object evaluated = Eval.JScriptEvaluate((object)toEval, v);
					// Reads both frames back, since the evaluated text may have changed them.
					// localValues is set from the result last, so slot 1's older value does not
					// win.
					ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObject).localVars[2];
					scriptObject.GetParent();
					object[] ownVarsAfter = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(ownVarsAfter[0], System.TypeCode.Int32, false);
					localValues = ownVarsAfter[1];
					thisObject = ownVarsAfter[2];
					toEval = Convert.ToString(ownVarsAfter[3], true);
					msg = ownVarsAfter[4];
					returnValue = ownVarsAfter[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownVarsAfter[6];
					localValues = evaluated;
				}
				catch (Exception ex)
				{
					// The exception becomes its JScript value, and that value's text after "Error
					// : " goes to the next Pause; a thrown "x" reaches Pause as "Error : x".
					msg = Try.JScriptExceptionValue((object)ex, v);
					localValues = "Error : " + (Convert.ToString(msg, true));
				}
			// After the loop, JSData goes back into Where's frame and the final values into this
			// function's own slots.
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			object[] finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = (object)line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
