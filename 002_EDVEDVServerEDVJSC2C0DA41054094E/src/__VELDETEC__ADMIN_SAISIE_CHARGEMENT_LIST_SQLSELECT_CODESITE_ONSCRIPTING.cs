/*
 * Runs one small JScript rule as the on-script handler of a variable. When
 * `.{VELDETEC}.SYSTEM.POSTE.CODESITE` reports Changing, its Value is copied into
 * `.{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE`. ValueFromScript pushes a 15-slot
 * JScript stack frame and declares nine helper script functions, each backed by one of the static
 * methods below. It then runs the rule through late bindings, writing its locals into the frame
 * before each helper call and reading them back afterwards. The static helpers take the client and
 * the EDVJSData from slots 0 and 2 of their parent frame, so that frame layout is shared by every
 * method here.
 */
using System;

using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;

using System.Diagnostics;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Marked serializable so instances can travel with the Variable they link to. All behaviour
	/// comes from overriding ValueFromScript of JSCVariable.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING : JSCVariable
	{
		/// <summary>
		/// Has an empty body; the constructor calls it first, so any per-instance setup added here
		/// runs before the variable is linked.
		/// </summary>
		private void InitializeMembers()
		{
		}
		/// <summary>
		/// Links this script object to the variable it handles. The client argument is accepted but
		/// not used during construction.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING(Variable v, Client edvClient)
		{
			this.InitializeMembers();
			// Stores v in the inherited field before comparing. If v equals DBNull.Value under
			// JScript equality, the constructor returns early and the variable gets no
			// back-reference to this object.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value))
				return;
			// Gives the variable a back-reference to this instance so it can find and run this
			// script.
			this.me.jscObject = this; 
		}
		/// <summary>
		/// Holds the JScript text of the rule that ValueFromScript runs as a string; no code in
		/// this class reads it.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\").Value = edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Value;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686189E+21;
		public static int _edvjsc_line = 28780;
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method pushes its own frame. The
		/// nested helpers depend on that frame being their parent when they run.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender,
			EDVJSData edvJSData)
		{
			// Pushes the frame whose slot order the rest of the file relies on: 0 client, 1
			// sender, 2 EDVJSData, 3–11 the nine helper functions, 12 session, 13 arguments, 14
			// return value. The helpers read slots 0 and 2 by index, so moving an entry here
			// breaks them silently. The finally block pops the frame even if the rule throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
				1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
				5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
				7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
				10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Starts as null and is reloaded only from frame slot 14. It therefore stays null
			// unless something writes that slot during a helper call.
			object returnValue = null;
			// Everything after the push sits in this try so that the matching PopScriptObject in
			// finally keeps the engine's stack balanced.
			try
			{
				// Binds the script name edvcodelinked to the static EdvCodeLinked method of this
				// class. The parameter names and local-field list give that helper its own frame
				// layout, and the source text is passed alongside. The final engine argument ties
				// the function to the same engine as the frame above.
				Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
			"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvar, the only helper the rule calls. It is backed by EdvVar, which
				// looks a name up on the sender when one is given and otherwise through the
				// server.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{
			"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarlinked, backed by EdvVarLinked. It follows one level of
				// indirection: the named variable's Value is used as the name of the variable to
				// return.
				Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{
			"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarvalue, backed by EdvVarValue, which returns only the Value of the
				// looked-up variable rather than the variable itself.
				Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{
			"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarvalueserialized, backed by EdvVarValueSerialized. That method
				// returns DBNull.Value instead of the serialized value whenever the value's
				// runtime type is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{
			"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarname, backed by EdvVarName, which returns the Name of the variable
				// found the same way edvar finds it.
				Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{
			"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvnew, backed by EdvNew. Its local list has no EDVJSData slot, because
				// that method reads only the client from its parent frame.
				Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{
			"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
			"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvcode, backed by EdvCode. That method runs server code with the
				// caller's EDVJSData, or with a new EDVJSData built from args when args is not
				// null.
				Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{
			"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvDebugPause, backed by EdvDebugPause. The true flag marks a helper
				// with its own stack frame, which it needs because it evaluates script text inside
				// that frame.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
			"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:391", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
			"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The three late bindings resolve member names at run time on whatever object is
				// later put into their obj field. Two separate Value bindings are needed because
				// one reads the source and the other writes the target.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding targetValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding sourceValueBinding = new Microsoft.JScript.LateBinding("Value");
				// A client that equals DBNull.Value under JScript equality gives a null session
				// instead of a dereference.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
				// Likewise, arguments is null when no EDVJSData was supplied.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
				// Both names alias the one Changing binding: one sets the object to inspect, the
				// other reads the property from it.
				Microsoft.JScript.LateBinding changingReader = changingBinding;
				Microsoft.JScript.LateBinding changingHolder = changingBinding;
				// Writes every local into the frame before calling edvar, so the helper can read
				// slots 0 and 2 and any code run in that frame sees current values.
				object[] localsBeforeCheck = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeCheck[0] = edvClient;
				localsBeforeCheck[1] = edvSender;
				localsBeforeCheck[2] = edvJSData;
				localsBeforeCheck[3] = edvcodelinkedFunction;
				localsBeforeCheck[4] = edvarFunction;
				localsBeforeCheck[5] = edvarlinkedFunction;
				localsBeforeCheck[6] = edvarvalueFunction;
				localsBeforeCheck[7] = edvarvalueserializedFunction;
				localsBeforeCheck[8] = edvarnameFunction;
				localsBeforeCheck[9] = edvnewFunction;
				localsBeforeCheck[10] = edvcodeFunction;
				localsBeforeCheck[11] = edvDebugPauseFunction;
				localsBeforeCheck[12] = session;
				localsBeforeCheck[13] = arguments;
				localsBeforeCheck[14] = returnValue;
				// Calls edvar with only the name argument, so the sender parameter is missing and
				// EdvVar resolves the name through the server using the frame's client and
				// EDVJSData.
				object codeSiteVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{
			".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads the locals back after the call, because code running in the shared frame
				// may have reassigned slots 0–2 or 12–14. The function slots 3–11 are not reread.
				object[] localsAfterCheck = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localsAfterCheck[0];
				edvSender = (EDV.EDVServer.Variable)localsAfterCheck[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localsAfterCheck[2];
				session = localsAfterCheck[12];
				arguments = localsAfterCheck[13];
				returnValue = localsAfterCheck[14];
				// Points the Changing binding at the variable edvar returned. Convert.ToObject
				// wraps primitive values so that member lookup works on them.
				changingHolder.obj = Microsoft.JScript.Convert.ToObject(codeSiteVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Runs the copy only while the source variable reports Changing. The value goes
				// through JScript boolean conversion, so a missing or null Changing counts as
				// false and nothing is written.
				if (Microsoft.JScript.Convert.ToBoolean(changingReader.GetNonMissingValue(), true))
				{
					// The setter and holder alias one binding: the holder receives the target
					// variable, and the setter later assigns its Value.
					Microsoft.JScript.LateBinding targetSetter = targetValueBinding;
					Microsoft.JScript.LateBinding targetHolder = targetValueBinding;
					// Syncs the frame again before the second edvar call, for the same reason as
					// before the first.
					object[] localsBeforeTarget = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeTarget[0] = edvClient;
					localsBeforeTarget[1] = edvSender;
					localsBeforeTarget[2] = edvJSData;
					localsBeforeTarget[3] = edvcodelinkedFunction;
					localsBeforeTarget[4] = edvarFunction;
					localsBeforeTarget[5] = edvarlinkedFunction;
					localsBeforeTarget[6] = edvarvalueFunction;
					localsBeforeTarget[7] = edvarvalueserializedFunction;
					localsBeforeTarget[8] = edvarnameFunction;
					localsBeforeTarget[9] = edvnewFunction;
					localsBeforeTarget[10] = edvcodeFunction;
					localsBeforeTarget[11] = edvDebugPauseFunction;
					localsBeforeTarget[12] = session;
					localsBeforeTarget[13] = arguments;
					localsBeforeTarget[14] = returnValue;
					// Looks up the target variable first. This follows the rule's text, where the
					// left side of the assignment is evaluated before the right.
					object targetVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{
			".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Picks up any frame changes made during the target lookup.
					object[] localsAfterTarget = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localsAfterTarget[0];
					edvSender = (EDV.EDVServer.Variable)localsAfterTarget[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterTarget[2];
					session = localsAfterTarget[12];
					arguments = localsAfterTarget[13];
					returnValue = localsAfterTarget[14];
					// The target binding now points at the SQLSELECT site-code variable; its Value
					// is assigned at the end of this block.
					targetHolder.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// A second Value binding lets the source be read without disturbing the target
					// binding that is waiting to be written.
					Microsoft.JScript.LateBinding sourceGetter = sourceValueBinding;
					Microsoft.JScript.LateBinding sourceHolder = sourceValueBinding;
					// Syncs the frame a third time before looking up the source.
					object[] localsBeforeSource = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeSource[0] = edvClient;
					localsBeforeSource[1] = edvSender;
					localsBeforeSource[2] = edvJSData;
					localsBeforeSource[3] = edvcodelinkedFunction;
					localsBeforeSource[4] = edvarFunction;
					localsBeforeSource[5] = edvarlinkedFunction;
					localsBeforeSource[6] = edvarvalueFunction;
					localsBeforeSource[7] = edvarvalueserializedFunction;
					localsBeforeSource[8] = edvarnameFunction;
					localsBeforeSource[9] = edvnewFunction;
					localsBeforeSource[10] = edvcodeFunction;
					localsBeforeSource[11] = edvDebugPauseFunction;
					localsBeforeSource[12] = session;
					localsBeforeSource[13] = arguments;
					localsBeforeSource[14] = returnValue;
					// Fetches the source variable a second time instead of reusing the one checked
					// for Changing, just as the rule calls edvar twice.
					object sourceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{
			".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Picks up any frame changes made during the source lookup.
					object[] localsAfterSource = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localsAfterSource[0];
					edvSender = (EDV.EDVServer.Variable)localsAfterSource[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterSource[2];
					session = localsAfterSource[12];
					arguments = localsAfterSource[13];
					returnValue = localsAfterSource[14];
					// Points the source binding at the freshly fetched source variable.
					sourceHolder.obj = Microsoft.JScript.Convert.ToObject(sourceVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Performs the actual copy: the source's Value is read and assigned to the
					// target's Value. For example, a source Value of "S01" leaves the target Value
					// as "S01". GetNonMissingValue makes sure a Value the binding cannot find is
					// not treated as present.
					targetSetter.SetValue(sourceGetter.GetNonMissingValue());
				}
				// Writes the final locals, including the return value in slot 14, back to the
				// frame before it is popped.
				object[] localsOnExit = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsOnExit[0] = edvClient;
				localsOnExit[1] = edvSender;
				localsOnExit[2] = edvJSData;
				localsOnExit[3] = edvcodelinkedFunction;
				localsOnExit[4] = edvarFunction;
				localsOnExit[5] = edvarlinkedFunction;
				localsOnExit[6] = edvarvalueFunction;
				localsOnExit[7] = edvarvalueserializedFunction;
				localsOnExit[8] = edvarnameFunction;
				localsOnExit[9] = edvnewFunction;
				localsOnExit[10] = edvcodeFunction;
				localsOnExit[11] = edvDebugPauseFunction;
				localsOnExit[12] = session;
				localsOnExit[13] = arguments;
				localsOnExit[14] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returns the value last read from slot 14, which the rule itself never sets.
			return returnValue;
		}
		/// <summary>
		/// IsNested and HasThisObject make the runtime pass the script's this and the engine ahead
		/// of the script arguments. The helper reads the client and EDVJSData from
		/// ValueFromScript's frame, which is the parent of the current top of the stack.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// Reaches one level up from the top of the stack. This is where slots 0 and 2 hold the
			// client and EDVJSData that ValueFromScript stored.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Takes the Value of the variable named by pvarlink and wraps it so ToString can be
			// called by late binding, whatever its runtime type.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, v);
			// Appends psubvar to that text and runs the result as server code. For example, a
			// linked Value of ".X" and a psubvar of ".RUN" run ".X.RUN".
			result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, jsData);
			// Writes the client and EDVJSData back into the parent frame's slots 0 and 2 before
			// returning, keeping the shared frame consistent for the caller's next read.
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Resolves a variable by name. With a sender, the name is looked up on that sender;
		/// without one, it goes through the server in the caller's client and EDVJSData context.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			IVariable result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// A sender that equals null under JScript equality, which also covers a missing
			// argument, falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (IVariable)null))
			{
				result = edvSender[varName];
			}
			else
			{
				// This is the branch taken every time the rule in this file calls edvar, since it
				// never passes a sender.
				result = edvServer.edvar(varName, client, jsData);
			}
			// Restores slots 0 and 2 of the parent frame, the same write-back every helper here
			// ends with.
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Treats the named variable's Value as the name of another variable and returns that
		/// second variable. For example, if A has Value ".X.Y", calling it with A returns the
		/// variable ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			IVariable result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Wraps the first variable's Value so ToString can be bound at run time on any value
			// type.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, jsData).Value, v);
			// The converted text becomes the name of the second lookup, made with the same client
			// and EDVJSData.
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, jsData);
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of a variable looked up through the server, without ever consulting a
		/// sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// Only the Value is returned, so the script receives plain data rather than the
			// variable object.
			result = edvServer.edvar(varName, client, jsData).Value;
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns a variable's ValueSerialized unless its runtime type is an array, in which case
		/// DBNull.Value is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object value;
			object result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// Reads the serialized form once; the same object is both type-checked and returned.
			value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayReader = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayHolder = isArrayBinding;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// Calls GetType on the value through late binding, then points the IsArray binding at
			// the resulting Type object.
			isArrayHolder.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// Any array-typed serialized value, such as a byte array, gives DBNull.Value; every
			// other value is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayReader.GetNonMissingValue(), true))result = System.DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Name of a variable, using the same choice between a sender lookup and a
		/// server lookup that EdvVar makes.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// A null or missing sender selects the server lookup in the else branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (IVariable)null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, client, jsData).Name;
			}
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Creates a variable from a model through Variable.FromModel, and clones it under a new
		/// name when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			IVariable result;
			Client client = (Client)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0];
			parentFrame.GetParent();
			// Without a new name, the variable built from the model is returned directly and the
			// client is not involved.
			if (newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				// With a name, the client clones the model-built variable under that name and the
				// clone is returned.
				result = client.Clone((IVariable)Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)exitFrame).localVars[0] = client;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Runs server code for pvar. The caller's EDVJSData is passed on unless args is given, in
		/// which case a new EDVJSData is built from args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			Client client = (Client)parentLocals[0];
			EDVJSData jsData = (EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// Choosing a new EDVJSData when args is present lets the called code receive its own
			// arguments while keeping the same client.
			result = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : jsData);
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitLocals = ((Microsoft.JScript.StackFrame)(object)exitFrame).localVars;
			exitLocals[0] = client;
			exitLocals[2] = jsData;
			exitFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Pauses at a debug point and serves evaluation requests until EDVDebug.Pause returns
		/// null. Each request string is evaluated in this helper's own stack frame, and its result
		/// or error text becomes localValues for the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject  | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			object errorValue = null;
			object returnValue = null;
			// Only the EDVJSData is taken from the parent frame; the debug id comes from it.
			EDVJSData jsData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2];
			parentFrame.GetParent();
			// Passes debug id 0 when the EDVJSData equals DBNull.Value. When thisObject is null or
			// DBNull.Value, the script's this is shown instead. A null return from Pause ends the
			// loop.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Refreshes the parent frame's EDVJSData slot before evaluating, so code run
					// by eval sees the current value.
					Microsoft.JScript.ScriptObject evalParentFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)evalParentFrame).localVars[2] = jsData;
					evalParentFrame.GetParent();
					// Copies this helper's locals into its own frame in declaration order, so the
					// evaluated text can read and change line, localValues, thisObject and the
					// others by name.
					object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					localsBeforeEval[0] = line;
					localsBeforeEval[1] = localValues;
					localsBeforeEval[2] = thisObject;
					localsBeforeEval[3] = toEval;
					localsBeforeEval[4] = errorValue;
					localsBeforeEval[5] = returnValue;
					localsBeforeEval[6] = jsData;
					// Evaluates the requested text in the current engine, where the frame filled
					// just above is the innermost scope.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject resultParentFrame = v.ScriptObjectStackTop().GetParent();
					// Reads back the EDVJSData in case the evaluated code replaced it in the
					// parent frame.
					jsData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)resultParentFrame).localVars[2];
					resultParentFrame.GetParent();
					object[] localsAfterEval = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					// Reloads the locals the evaluated code may have changed, converting slot 0
					// back to Int32 so line stays an int.
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false);
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
					errorValue = localsAfterEval[4];
					returnValue = localsAfterEval[5];
					jsData = (EDVJSData)localsAfterEval[6];
					// The evaluation result overrides any localValues the evaluated code assigned.
					// That result is what the next Pause call receives.
					localValues = evalResult;
				}
				catch (System.Exception exception)
				{
					// Turns the exception into its JScript error value. Its string form, prefixed
					// with "Error : ", is then sent to the next Pause call in place of a result.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
				}
			}
			// On exit, writes the EDVJSData back to the parent frame and the locals back to this
			// helper's frame, matching the write-back pattern of the other helpers.
			Microsoft.JScript.ScriptObject exitParentFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)exitParentFrame).localVars[2] = jsData;
			exitParentFrame.GetParent();
			object[] localsOnExit = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			localsOnExit[0] = line;
			localsOnExit[1] = localValues;
			localsOnExit[2] = thisObject;
			localsOnExit[3] = toEval;
			localsOnExit[4] = errorValue;
			localsOnExit[5] = returnValue;
			localsOnExit[6] = jsData;
		}
	}
}
