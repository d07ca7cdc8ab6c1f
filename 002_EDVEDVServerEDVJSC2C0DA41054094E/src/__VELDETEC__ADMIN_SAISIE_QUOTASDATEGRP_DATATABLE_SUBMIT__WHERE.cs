/*
 * Runs the server-side submit step for a group-quota data table. From the request arguments it
 * either deletes a group row and its member rows, or it inserts or updates the group's quota row
 * and then rebuilds its member rows. Where is the entry point: it pushes a JScript stack frame
 * with 22 named slots, builds script functions bound to the static helpers, fills the slots from
 * the client, sender and request data, and then hands a local array to RunScript. RunScript and
 * CallOnSource reach the database through edv.Data on the value of one source variable, with named
 * parameters taken from the arguments object. The helpers read and write the engine's frame, so
 * StoreLocals and LoadLocals copy slots between the local array and the frame around every call
 * into script-visible code.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;

	/// <summary>
	/// JSCVariable subclass whose Where override carries out the submit steps; the constructor
	/// attaches each instance to the parent variable.
	/// </summary>
	[SerializableAttribute()]
	public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SUBMIT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// JScript text of the submit script, kept next to the C# that carries it out; RunScript
		/// follows its branches in the same order, so a change to one has to be matched in the
		/// other.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\narguments.DateDebut = edvTools.Parse(arguments.DateDebut, EDVType.DateTime);\r\n\r\nif(arguments.doDelete){\r\n\tvar changed = 0;\r\n\tchanged = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"DELETE FROM QuotasDateGrp\"\r\n\t\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n\t\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n\t\t\t+ \" AND Cépage = :CEPAGE\"\r\n\t\t\t+ \" AND Sélection = :SELECTION\", {\r\n\t\t\"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\r\n\t});\r\n\tchanged += edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"DELETE FROM QuotasDateGrpMembre\"\r\n\t\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n\t\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n\t\t\t+ \" AND Cépage = :CEPAGE\"\r\n\t\t\t+ \" AND Sélection = :SELECTION\", {\r\n\t\t\"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\r\n\t});\r\n\treturn(\"\");\r\n}\r\n\r\n\r\nvar grp = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).select(\"SELECT Quotas FROM QuotasDateGrp\"\r\n\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n\t+ \" AND DateDebut = :DATEDEBUT\"\r\n\t+ \" AND Cépage = :CEPAGE\"\r\n\t+ \" AND Sélection = :SELECTION\", {\r\n\t\t\"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\t\t\r\n\t});\r\nif(!(grp instanceof DataTable))\r\n\treturn(grp);\r\nif(grp.Rows.Count == 0)\r\n\tgrp = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"INSERT INTO QuotasDateGrp (IdReferent, DateDebut, Cépage, Sélection, Quotas)\"\r\n\t\t\t+ \" VALUES(:IDREFERENT, :DATEDEBUT, :CEPAGE, :SELECTION, :QUOTAS)\", {\r\n\t\t\"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\r\n\t\t, \"QUOTAS\" : arguments.Quotas\r\n\t});\r\n\t\r\nelse if(grp.Rows[0][\"Quotas\"] != arguments.Quotas)\r\n\tgrp = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"UPDATE QuotasDateGrp SET Quotas = :QUOTAS\"\r\n\t\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n\t\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n\t\t\t+ \" AND Cépage = :CEPAGE\"\r\n\t\t\t+ \" AND Sélection = :SELECTION\", {\r\n\t\t\"QUOTAS\" : arguments.Quotas\r\n\t\t, \"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\r\n\t});\r\n\r\n\r\nedv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"DELETE FROM QuotasDateGrpMembre\"\r\n\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n\t\t+ \" AND Cépage = :CEPAGE\"\r\n\t\t+ \" AND Sélection = :SELECTION\", {\r\n\t\"IDREFERENT\" : arguments.IdReferent \r\n\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t, \"CEPAGE\" : arguments.Cepage\r\n\t, \"SELECTION\" : arguments.Selection\r\n});\r\nfor(var membre in arguments.Membres)\r\n \t\tedv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"INSERT INTO QuotasDateGrpMembre (IdReferent, DateDebut, Cépage, Sélection, IdExploitant)\"\r\n\t\t\t+ \" VALUES(:IDREFERENT, :DATEDEBUT, :CEPAGE, :SELECTION, :IDEXPLOITANT)\", {\r\n\t\t\"IDREFERENT\" : arguments.IdReferent \r\n\t\t, \"DATEDEBUT\" : arguments.DateDebut\r\n\t\t, \"CEPAGE\" : arguments.Cepage\r\n\t\t, \"SELECTION\" : arguments.Selection\r\n\t\t, \"IDEXPLOITANT\" : membre\r\n\t});\r\necho(\"\");";
		public const double _edvjsc_time = 1.833186701665904e+21;
		public static int _edvjsc_line = 19111;

		/// <summary>
		/// Name of the variable whose Value selects the connection given to edv.Data; CallOnSource
		/// resolves it again for each statement, so every query in a run goes through the same
		/// lookup.
		/// </summary>
		private const string SourceVariable = ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE";
		/// <summary>
		/// Frame slots that LoadLocals copies back after script-visible calls: client, sender,
		/// request data, echo buffer, session, arguments, return value, changed, grp and membre.
		/// Slots 4 to 15 hold the helper functions and are never reloaded, so the array keeps the
		/// function objects that Where created.
		/// </summary>
		private static readonly int[] RestoredLocals = new int[]{0, 1, 2, 3, 16, 17, 18, 19, 20, 21};
		/// <summary>
		/// Pairs of SQL parameter name and arguments member name, read two at a time by
		/// CallOnSource; for example IDREFERENT takes arguments.IdReferent. These four keys
		/// identify one group in both tables.
		/// </summary>
		private static readonly string[] KeyParameters = new string[]{"IDREFERENT", "IdReferent", "DATEDEBUT", "DateDebut", "CEPAGE", "Cepage", "SELECTION", "Selection"};
		/// <summary>
		/// The four key pairs plus QUOTAS from arguments.Quotas, used to insert a new group row.
		/// </summary>
		private static readonly string[] InsertParameters = new string[]{"IDREFERENT", "IdReferent", "DATEDEBUT", "DateDebut", "CEPAGE", "Cepage", "SELECTION", "Selection", "QUOTAS", "Quotas"};
		/// <summary>
		/// The same five pairs as the insert list with QUOTAS placed first, used by the quota
		/// update statement.
		/// </summary>
		private static readonly string[] UpdateParameters = new string[]{"QUOTAS", "Quotas", "IDREFERENT", "IdReferent", "DATEDEBUT", "DateDebut", "CEPAGE", "Cepage", "SELECTION", "Selection"};

		/// <summary>
		/// Script echo function: turns expr into text and appends it to the StringBuilder held in
		/// slot 3 of the calling frame, creating the builder on first use. Booleans become "true"
		/// or "false", undefined and DBNull become an empty string, and dates and other values use
		/// their ToString. When newLine is set, AppendLine adds a line break after the text.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			// Slot 3 of the caller's frame is the shared echo buffer; RunScript reads it back
			// after its final echo call and uses its text as the return value.
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_obj).localVars[3]);
			_obj.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			switch(Typeof.JScriptTypeof(expr)){
			case "string": break;
			case "boolean": expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime": {
						dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = dateToString.Call(new object[]{}, false, false, engine); break; }
			case "undefined": expr = ""; break;
			default: {
						if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
						else {
							valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
							expr = valueToString.Call(new object[]{}, false, false, engine);
						}
						break; }
			}
			// Example: a first echo("") finds no builder, creates one and appends nothing, so the
			// caller's slot 3 stops being null even though no text was added.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder(); 
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Write the builder back into the frame so the next echo and the caller both see the
			// same buffer.
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_parent).localVars[3] = _echocode;
			_parent.GetParent();
		}
		/// <summary>
		/// Runs edvServer.edvcode on pvar and passes the result to the frame's echo function, so
		/// the output lands in the echo buffer instead of being returned; the method itself returns
		/// null. Non-null args are wrapped in a new EDVJSData; otherwise the current request data
		/// is used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			String result = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__locals[4], engine);
			_obj.GetParent();
			// Publish client, request data and echo to the frame before invoking echo, because
			// echo reads its buffer from that same frame.
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			_parent.GetParent();
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar,edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			// Reload after the call and save again, so the values in this method and in the frame
			// agree once the echo call returns.
			Microsoft.JScript.ScriptObject _reloaded = engine.ScriptObjectStackTop().GetParent();
			object[] reloadedLocals = ((Microsoft.JScript.StackFrame)_reloaded).localVars;
			edvClient = (EDV.EDVServer.Client)reloadedLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)reloadedLocals[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(reloadedLocals[4], engine);
			_reloaded.GetParent();
			Microsoft.JScript.ScriptObject _saved = engine.ScriptObjectStackTop().GetParent();
			object[] savedLocals = ((Microsoft.JScript.StackFrame)_saved).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedLocals[4] = echo;
			_saved.GetParent();
			return result;
		}
		/// <summary>
		/// Treats the value of the variable named pvarlink as another variable name, optionally
		/// appends psubvar, runs edvcode on that name and echoes the result. Example: a link value
		/// of ".A.B" with psubvar ".C" gives ".A.B.C". A value that already ends in ".C" is left
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			object varName;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__locals[4], engine);
			_obj.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, engine);
			varName = toStringBinding.Call(new object[]{}, false, false, engine);
			// An empty or null psubvar coerces to false and skips the suffix step entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)){
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// EndsWith is called late-bound on the string form of the linked value.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{(psubvar)}, false, false, engine), true)){
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true),psubvar);
				}
			}
			// Sync client, request data and echo into the frame before echo runs, then reload and
			// save them after it.
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			_parent.GetParent();
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)}, false, false, engine);
			Microsoft.JScript.ScriptObject _reloaded = engine.ScriptObjectStackTop().GetParent();
			object[] reloadedLocals = ((Microsoft.JScript.StackFrame)_reloaded).localVars;
			edvClient = (EDV.EDVServer.Client)reloadedLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)reloadedLocals[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(reloadedLocals[4], engine);
			_reloaded.GetParent();
			Microsoft.JScript.ScriptObject _saved = engine.ScriptObjectStackTop().GetParent();
			object[] savedLocals = ((Microsoft.JScript.StackFrame)_saved).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedLocals[4] = echo;
			_saved.GetParent();
		}
		/// <summary>
		/// Returns the edvcode result for the linked name instead of echoing it. It always appends
		/// psubvar with no EndsWith check, so ".A.B.C" with ".C" becomes ".A.B.C.C". String.Concat
		/// treats a null psubvar as an empty string.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			object result;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true),psubvar),edvClient,edvJSData);
			// Write client and request data back so the frame matches this method's values after
			// the call.
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Looks up a variable by name. When a sender is given it uses the sender's indexer;
		/// otherwise it calls edvServer.edvar with the frame's client and request data.
		/// CallOnSource reaches this method through slot 8 to find the data source.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			// JScript equality also treats undefined as equal to null, so an omitted sender falls
			// through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
				result = edvSender[varName];
			}else{
				result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
			}
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Two-step lookup: reads the value of varLinkName, turns it into a string, and returns the
		/// variable that has that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true),edvClient,edvJSData);
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable, resolved with the client and request data held
		/// in the frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String varName){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Returns a variable's serialized value, but gives DBNull instead when that value's
		/// runtime type is an array, so callers receive either a single value or nothing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String varName){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// IsArray is read late-bound from the Type object that GetType returns for the
			// serialized value.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true){
				result = System.DBNull.Value;
			}else{
				result = (value);
			}
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Same lookup as Edvar, through the sender's indexer or the server, but returns only the
		/// variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvarName(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
				result = edvSender[varName].Name;
			}else{
				result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Builds a variable from a model source. With a null newName the built variable is
		/// returned as is; otherwise the client clones it under newName. Only the client slot is
		/// read from the frame and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, object source, String newName){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			_obj.GetParent();
			if (newName == null){
				result = EDV.EDVServer.Variable.FromModel(source);
			}else{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
			}
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Runs edvServer.edvcode for pvar and returns its result. Non-null args produce a fresh
		/// EDVJSData; null args reuse the current request data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args){
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			object[] __locals = ((Microsoft.JScript.StackFrame)_obj).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
			_obj.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar,edvClient,(args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject _parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)_parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			_parent.GetParent();
			return result;
		}
		/// <summary>
		/// Debug hook: hands the line, the current values and the this object to EDVDebug.Pause,
		/// and evaluates each string it returns as JScript in the engine. The result becomes
		/// localValues for the next pause, and the loop ends when Pause returns null. A thrown
		/// error becomes "Error : " plus the message and is shown on the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object pthis,Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject){
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject _obj = engine.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_obj).localVars[2];
			_obj.GetParent();
			// The debug id is 0 when the request data equals DBNull; a null or DBNull thisObject
			// falls back to pthis.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : pthis)) != null)
				try {	Microsoft.JScript.ScriptObject __parent0 = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)__parent0).localVars[2] = edvJSData;
					__parent0.GetParent();
					// Publish line, values, this object, text, message, return value and request
					// data into this method's own frame, so the evaluated text can read and change
					// them by name.
					object[] __locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					__locals[0] = line;
					__locals[1] = localValues;
					__locals[2] = thisObject;
					__locals[3] = toEval;
					__locals[4] = message;
					__locals[5] = returnValue;
					__locals[6] = edvJSData;
					// Evaluation runs against the current frame. Every slot is read back
					// afterwards, so assignments made by the evaluated text take effect here.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					Microsoft.JScript.ScriptObject __parent1 = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__parent1).localVars[2];
					__parent1.GetParent();
					object[] __locals1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__locals1[0], System.TypeCode.Int32, false);
					localValues = __locals1[1];
					thisObject = __locals1[2];
					toEval = Microsoft.JScript.Convert.ToString(__locals1[3], true);
					message = (__locals1[4]);
					returnValue = (__locals1[5]);
					edvJSData = (EDV.EDVServer.EDVJSData)__locals1[6];
					// The evaluation result replaces localValues, overriding any value the text
					// assigned to it.
					localValues = evaluated;
					}
					catch (System.Exception msg) { 
						// The caught exception is converted to its JScript value, which is both
						// kept in message and shown as text on the next pause.
						message = Microsoft.JScript.Try.JScriptExceptionValue(msg,engine);
						localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true); }
			// Final sync, so the frames hold the last state when the hook returns.
			Microsoft.JScript.ScriptObject __parent2 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__parent2).localVars[2] = edvJSData;
			__parent2.GetParent();
			object[] __locals2 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			__locals2[0] = line;
			__locals2[1] = localValues;
			__locals2[2] = thisObject;
			__locals2[3] = toEval;
			__locals2[4] = message;
			__locals2[5] = returnValue;
			__locals2[6] = edvJSData;
		}
		/// <summary>
		/// Points the inherited me field at the parent of v. When the parent equals DBNull the
		/// method returns early and this object is not stored as the parent's jscObject. edvClient
		/// is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SUBMIT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return ;
			me.jscObject = this;
		}
		/// <summary>
		/// Entry point: sets up the script frame, runs RunScript and returns whatever it left in
		/// slot 18. The frame is popped in finally, so an exception from the script still restores
		/// the engine's scope stack.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot layout shared by every helper: 0 client, 1 sender, 2 request data, 3 echo
			// buffer, 4 to 15 script functions, 16 session, 17 arguments, 18 return value, 19
			// changed, 20 grp, 21 membre. The indices used in locals, RestoredLocals and the
			// helpers depend on this order.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(object).TypeHandle,16),new JSLocalField("arguments",typeof(object).TypeHandle,17),new JSLocalField("return value",typeof(object).TypeHandle,18),new JSLocalField("changed",typeof(object).TypeHandle,19),new JSLocalField("grp",typeof(object).TypeHandle,20),new JSLocalField("membre",typeof(object).TypeHandle,21)}, engine);
			// Working copy of the frame; StoreLocals and LoadLocals keep it in step with the
			// engine's frame around calls.
			object[] locals = new object[22];
			try {
				RuntimeTypeHandle type = typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SUBMIT__WHERE).TypeHandle;
				// Each declaration builds a script function bound by name to a static method of
				// this class, with its own local slot layout; the text argument is the function's
				// JScript form.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Only this declaration asks the engine to save stack locals, because
				// EdvDebugPause reads and writes its own frame around eval.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:260", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The echo buffer starts null; echo creates it on first use.
				locals[3] = null;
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
				// session and arguments come from the client's jsObject and the request data's
				// Arguments. DBNull inputs leave them null, and RunScript then answers with the
				// missing-arguments message.
				locals[16] = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
				locals[17] = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;
				RunScript(engine, locals);
				// Push the final values so the frame matches the array before it is popped.
				StoreLocals(engine, locals);
			}
			finally {
				engine.PopScriptObject();
			}
			// Slot 18 holds the result: the message, an empty string after a delete, a select
			// result that is not a table, the echo text, or DBNull.
			return locals[18];
		}
		/// <summary>
		/// Carries out the submit steps on the local array and leaves the outcome in slot 18.
		/// Missing arguments give the message, and doDelete removes the group from both tables.
		/// Otherwise the group row is selected and then inserted or updated, the member rows are
		/// rebuilt from arguments.Membres, and the echo buffer becomes the result.
		/// </summary>
		private static void RunScript(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
			// Null, undefined or any other falsy arguments stop here, before any query runs.
			if (!Microsoft.JScript.Convert.ToBoolean(locals[17], true)){
				locals[18] = "Arguments manquants";
				return;
			}
			// DateDebut is parsed to a date and written back onto arguments before any query, so
			// every DATEDEBUT parameter below receives the parsed value and not the submitted
			// text.
			LateBinding dateDebut = new LateBinding("DateDebut");
			dateDebut.obj = Microsoft.JScript.Convert.ToObject(locals[17], engine);
			// Store before the parse call and load after it, as around every external call, so the
			// frame and the array agree.
			StoreLocals(engine, locals);
			object parsedDate = EDV.edvTools.Parse(GetMember(locals[17], "DateDebut", engine), EDV.EDVType.DateTime);
			LoadLocals(engine, locals);
			dateDebut.SetValue(parsedDate);

			// Delete branch: group rows go first, then member rows, both matched by the same four
			// keys.
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(locals[17], "doDelete", engine), true)){
				locals[19] = 0;
				locals[19] = CallOnSource(engine, locals, "execute", "DELETE FROM QuotasDateGrp WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND Cépage = :CEPAGE AND Sélection = :SELECTION", KeyParameters, null);
				object changed = locals[19];
				object deletedMembers = CallOnSource(engine, locals, "execute", "DELETE FROM QuotasDateGrpMembre WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND Cépage = :CEPAGE AND Sélection = :SELECTION", KeyParameters, null);
				// changed holds the sum of both execute results, for example 1 and 3 giving 4; it
				// is not part of the return value.
				locals[19] = new Microsoft.JScript.Plus().EvaluatePlus(changed, deletedMembers);
				locals[18] = "";
				return;
			}

			// grp first holds the select result. A value that is not a DataTable goes back to the
			// caller unchanged, and nothing is written.
			locals[20] = CallOnSource(engine, locals, "select", "SELECT Quotas FROM QuotasDateGrp WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND Cépage = :CEPAGE AND Sélection = :SELECTION", KeyParameters, null);
			if (!(locals[20] is System.Data.DataTable)){
				locals[18] = locals[20];
				return;
			}
			// When the table has no rows, a new group row is inserted with the submitted Quotas.
			if (new Microsoft.JScript.Equality((int)JSToken.Equal).EvaluateEquality(GetMember(GetMember(locals[20], "Rows", engine), "Count", engine), 0)){
				locals[20] = CallOnSource(engine, locals, "execute", "INSERT INTO QuotasDateGrp (IdReferent, DateDebut, Cépage, Sélection, Quotas) VALUES(:IDREFERENT, :DATEDEBUT, :CEPAGE, :SELECTION, :QUOTAS)", InsertParameters, null);
			}else{
				// An existing row is read for its Quotas value before the update decision.
				StoreLocals(engine, locals);
				object rows = GetMember(locals[20], "Rows", engine);
				StoreLocals(engine, locals);
				LateBinding rowsBinding = new LateBinding("Rows");
				rowsBinding.obj = Microsoft.JScript.Convert.ToObject(locals[20], engine);
				object firstRow = rowsBinding.Call(new object[]{0}, false, true, engine);
				LoadLocals(engine, locals);
				object quotas = LateBinding.CallValue(rows, firstRow, new object[]{"Quotas"}, false, true, engine);
				LoadLocals(engine, locals);
				if (!new Microsoft.JScript.Equality((int)JSToken.NotEqual).EvaluateEquality(quotas, GetMember(locals[17], "Quotas", engine))){
					locals[20] = CallOnSource(engine, locals, "execute", "UPDATE QuotasDateGrp SET Quotas = :QUOTAS WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND Cépage = :CEPAGE AND Sélection = :SELECTION", UpdateParameters, null);
				}
			}

			// Member rows are rebuilt after the insert and after the update branch alike. Every
			// row for the group's keys is deleted, then one row is inserted per enumerated item,
			// so a member missing from the submitted list is removed.
			CallOnSource(engine, locals, "execute", "DELETE FROM QuotasDateGrpMembre WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND Cépage = :CEPAGE AND Sélection = :SELECTION", KeyParameters, null);
			locals[21] = null;
			// Membres is enumerated with JScript for-in semantics; an empty collection leaves the
			// group with no member rows.
			IEnumerator membres = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(locals[17], "Membres", engine), engine));
			while(membres.MoveNext()){
				locals[21] = membres.Current;
				// Each insert reuses the four key pairs and adds IDEXPLOITANT from slot 21, the
				// item just enumerated.
				CallOnSource(engine, locals, "execute", "INSERT INTO QuotasDateGrpMembre (IdReferent, DateDebut, Cépage, Sélection, IdExploitant) VALUES(:IDREFERENT, :DATEDEBUT, :CEPAGE, :SELECTION, :IDEXPLOITANT)", KeyParameters, "IDEXPLOITANT");
			}

			StoreLocals(engine, locals);
			// echo("") makes sure the buffer exists. On an empty buffer it creates a StringBuilder
			// and appends nothing, so after the reload slot 3 is set and the result is its text,
			// an empty string unless other text was echoed.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new object[]{""}, false, false, engine);
			LoadLocals(engine, locals);
			if (!Microsoft.JScript.Equality.JScriptEquals(locals[3], System.DBNull.Value)){
				StoreLocals(engine, locals);
				string echoed = ((System.Text.StringBuilder)locals[3]).ToString();
				LoadLocals(engine, locals);
				locals[18] = echoed;
				return;
			}
			// Reached only when slot 3 compares equal to DBNull.
			locals[18] = System.DBNull.Value;
		}
		/// <summary>
		/// Runs one SQL statement against the data source. It resolves SourceVariable through the
		/// script's edvar function in slot 8, passes that variable's Value to edv.Data, builds a
		/// JScript object of named parameters, and calls method ("execute" or "select") with the
		/// SQL and that object. The call's result is returned unchanged.
		/// </summary>
		private static object CallOnSource(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, string method, string sql, string[] parameters, string memberParameter){
			// The frame has to hold current values before edvar runs, because edvar reads the
			// client and request data from it.
			StoreLocals(engine, locals);
			object source = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[8], new object[]{SourceVariable}, false, false, engine);
			LoadLocals(engine, locals);
			object data = CallMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Data", new object[]{GetMember(source, "Value", engine)}, engine);
			LoadLocals(engine, locals);
			JSObject values = engine.GetOriginalObjectConstructor().ConstructObject();
			// Walks parameters two at a time. With the eight-entry key list, i takes 0, 2, 4 and
			// 6, which sets IDREFERENT, DATEDEBUT, CEPAGE and SELECTION; the i + 1 bound skips any
			// trailing unpaired entry.
			for (int i = 0; i + 1 < parameters.Length; i += 2)
				values.SetMemberValue2(parameters[i], GetMember(locals[17], parameters[i + 1], engine));
			// memberParameter names one extra parameter, filled from slot 21, the current member
			// in the insert loop.
			if (memberParameter != null)
				values.SetMemberValue2(memberParameter, locals[21]);
			object result = CallMember(data, method, new object[]{sql, values}, engine);
			LoadLocals(engine, locals);
			return result;
		}
		/// <summary>
		/// Reads a named member of target through JScript late binding, after converting target to
		/// an object.
		/// </summary>
		private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine){
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Calls a named method of target late-bound with the given arguments, as a plain call and
		/// not a construct.
		/// </summary>
		private static object CallMember(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine){
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		/// <summary>
		/// Copies every slot of the array into the engine's top frame, which has to be the frame
		/// pushed in Where with at least as many slots.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
			object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			for (int i = 0; i < locals.Length; i++)
				frame[i] = locals[i];
		}
		/// <summary>
		/// Copies back only the RestoredLocals slots, so frame values never replace the
		/// helper-function slots in the array.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
			object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			foreach (int i in RestoredLocals)
				locals[i] = frame[i];
		}
	}
}
