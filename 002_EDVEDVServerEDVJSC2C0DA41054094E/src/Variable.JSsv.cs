/*
 * Carries out one script statement for a server-side variable. Its Where method looks up the
 * variable at the path .{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN, sets its Value
 * to true, and returns any text the script echoed. Where pushes a JScript stack frame with 19
 * named slots and builds twelve script helper functions, backed by the static methods jtg to jtr.
 * It copies its locals into that frame before each call into script code and reads them back
 * afterwards. The helpers find the client, script data, echo buffer and echo function by fixed
 * slot number in Where's frame, so the slot order declared in Where is a contract they all share.
 */
using Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable, so instances can go through .NET serialization together with the JSCVariable
	/// base state they carry.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text that Where carries out. It is filled once by the static
		/// constructor and kept for reference; Where does not read it.
		/// </summary>
		public static System.Object _edvjsc_source ;
		public const double _edvjsc_time = 1.83318670166825063e21 ;
		public static int _edvjsc_line ;

	/// <summary>
	/// Runs once per type, before first use, and fills the two static descriptors with the script
	/// text and its line value.
	/// </summary>
	static __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE ()
	{
		_edvjsc_source = "edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN\").Value = true;"; 
		_edvjsc_line = 48737; 
	}

	private void Initialize(){}

	/// <summary>
	/// Links this script object to the parent of the given variable rather than to the variable
	/// itself. The edvClient argument is not used here.
	/// </summary>
	public  __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
	    this.Initialize();
	    EDV.EDVInterfaces.IVariable parent ;
	    // Reads v.Parent once, keeps it in parent for the null test, and stores it in the
	    // inherited me field as a Variable. The double cast through Object means a parent that is
	    // not a Variable fails here with an invalid cast.
	    this.me = (EDV.EDVServer.Variable) (System.Object) (parent = v.Parent) ;
	    // The JScript equality test against DBNull.Value also matches a null reference. A variable
	    // with no parent therefore leaves the constructor early, and jscObject is never set.
	    if (Microsoft.JScript.Equality.JScriptEquals (parent, System.DBNull.Value))
	        return;
	    // Registers this instance on the parent variable so the parent can reach this script's
	    // Where through jscObject.
	    this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this ;
	}

	/// <summary>
	/// HasStackFrame marks Where as owning the JScript frame it pushes, and the nested helpers look
	/// that frame up as their parent scope.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        System.Object return_value = null;
		// Pushes a frame whose slot indices come from the third JSLocalField argument: 0 client, 1
		// sender, 2 script data, 3 echo buffer, 4 to 15 the helper functions, 16 session, 17
		// arguments, 18 return value. Every frameVars index below and every localVars index in jtg
		// to jtr depends on this order, so reordering or inserting a slot breaks them all. The
		// finally block pops this frame even when the body throws.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod (this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4)
		    ,new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)
		    ,new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6)
		    ,new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7)
		    ,new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8)
		    ,new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9)
		    ,new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10)
		    ,new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11)
		    ,new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12)
		    ,new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13)
		    ,new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14)
		    ,new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15)
		    ,new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle,16)
		    ,new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle,17)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,18)
		},
		((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// These are the script-visible helper functions. Each is created per call to Where and
		// stored into its frame slot so the others can call it, as edvechocode does with echo.
		Microsoft.JScript.ScriptFunction echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
		try {
        // Buffer that echo appends to. It starts null and is only created on the first echo call,
        // which is how Where tells apart "nothing echoed" from "empty text echoed".
        System.Text.StringBuilder _echocode;
		// Binds the script function echo to the static method jtg, with the JScript source kept as
		// text. The field list names echo's own locals, and slot 3 is reserved for the outer
		// _echocode it writes.
		echo = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"echo", @"jtg", (new string [] {@"expr",@"newLine"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr",typeof(object).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("newLine",typeof(bool).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)
		}), (bool) false, (bool) false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvechocode is backed by jth: it runs edvServer.edvcode for pvar and echoes the result
		// into the shared buffer.
		edvechocode = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvechocode", @"jth", (new string [] {@"pvar",@"args"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)
		}), (bool) false, (bool) false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvechocodelinked is backed by jti: it resolves a variable name stored as another
		// variable's value, optionally adds a suffix, then echoes edvcode for that name.
		edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvechocodelinked", @"jti", (new string [] {@"pvarlink",@"psubvar"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("varName",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		    ,new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)
		}), (bool) false, (bool) false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvcodelinked is backed by jtj: like edvechocodelinked but it always appends psubvar and
		// returns the edvcode result instead of echoing it.
		edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvcodelinked", @"jtj", (new string [] {@"pvarlink",@"psubvar"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		}), (bool) false, (bool) false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvar is backed by jtk. Where uses it to look up the target variable by path; it takes
		// the variable from edvSender when one is passed and from edvServer otherwise.
		edvar = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvar", @"jtk", (new string [] {@"varName",@"edvSender"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		}), (bool) false, (bool) false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvarlinked is backed by jtl. It performs a two-step lookup, where the first variable's
		// value is the name of the second.
		edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvarlinked", @"jtl", (new string [] {@"varLinkName"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
		}), (bool) false, (bool) false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvarvalue is backed by jtm and returns the Value of the named variable.
		edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvarvalue", @"jtm", (new string [] {@"varName"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
		}), (bool) false, (bool) false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvarvalueserialized is backed by jtn and returns ValueSerialized, except that array
		// values come back as null.
		edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvarvalueserialized", @"jtn", (new string [] {@"varName"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("value",typeof(object).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		}), (bool) false, (bool) false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvarname is backed by jto and returns the Name of the named variable, taken from
		// edvSender when given.
		edvarname = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvarname", @"jto", (new string [] {@"varName",@"edvSender"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		}), (bool) false, (bool) false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvnew is backed by jtp: it builds a variable from a model, and clones it under newName
		// through the client when a name is given. Its field list has no edvJSData slot because it
		// only needs the client.
		edvnew = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvnew", @"jtp", (new string [] {@"source",@"newName"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source",typeof(object).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("newName",typeof(string).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		}), (bool) false, (bool) false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvcode is backed by jtq: it runs edvServer.edvcode with either the caller's script data
		// or a new EDVJSData built from args.
		edvcode = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvcode", @"jtq", (new string [] {@"pvar",@"args"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
		}), (bool) false, (bool) false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// edvDebugPause is backed by jtr. The first true flag gives it its own stack frame, which
		// it needs because it evaluates debugger text against its own locals (line, localValues,
		// thisObject and the others).
		edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE).TypeHandle, @"edvDebugPause", @"jtr", (new string [] {@"line",@"localValues",@"thisObject"}), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line",typeof(int).TypeHandle,0)
		    ,new Microsoft.JScript.JSLocalField("localValues",typeof(object).TypeHandle,1)
		    ,new Microsoft.JScript.JSLocalField("thisObject",typeof(object).TypeHandle,2)
		    ,new Microsoft.JScript.JSLocalField("toEval",typeof(string).TypeHandle,3)
		    ,new Microsoft.JScript.JSLocalField("msg:642",typeof(object).TypeHandle,4)
		    ,new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,5)
		    ,new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)
		}), (bool) true, (bool) false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// Session object exposed to script. It is the client's jsObject, or null when no client
		// was passed; the DBNull comparison matches null too.
		System.Object var_session;
        // A single late binding on the member name "Value". The target object is attached later
        // through ut_edv_right, and the write goes through ut_edv_left.
        LateBinding ut_edv_targ_key = new LateBinding("Value");
        _echocode = null;
        if (Microsoft.JScript.Equality.JScriptEquals (edvClient, System.DBNull.Value)) {
            var_session = null; } else {
           var_session = edvClient.jsObject;
        }
        System.Object var_arguments;
        // Script arguments come from edvJSData.Arguments, or are null when no script data was
        // passed.
        if (Microsoft.JScript.Equality.JScriptEquals (edvJSData, System.DBNull.Value)) {
            var_arguments = null; } else {
           var_arguments = edvJSData.Arguments;
        }
        // Both names refer to the same LateBinding instance. Attaching the looked-up variable
        // through ut_edv_right is therefore what lets ut_edv_left.SetValue write that variable's
        // Value.
        LateBinding ut_edv_left = ut_edv_targ_key;
        LateBinding ut_edv_right = ut_edv_targ_key;
        // Before any call into script code, the current locals are copied into the frame so the
        // nested helpers, which read this frame by slot number, see up-to-date values.
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).localVars;
        frameVars[0] = edvClient;
        frameVars[1] = edvSender;
        frameVars[2] = edvJSData;
        frameVars[3] = _echocode;
        frameVars[4] = echo;
        frameVars[5] = edvechocode;
        frameVars[6] = edvechocodelinked;
        frameVars[7] = edvcodelinked;
        frameVars[8] = edvar;
        frameVars[9] = edvarlinked;
        frameVars[10] = edvarvalue;
        frameVars[11] = edvarvalueserialized;
        frameVars[12] = edvarname;
        frameVars[13] = edvnew;
        frameVars[14] = edvcode;
        frameVars[15] = edvDebugPause;
        frameVars[16] = var_session;
        frameVars[17] = var_arguments;
        frameVars[18] = return_value;
        // Calls the script function edvar with one argument, the target path, using the frame's
        // default this object. Control goes into jtk, which resolves the variable through
        // edvServer because no sender is passed.
        System.Object ut_edv_fsrc = LateBinding.CallValue (((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).GetDefaultThisObject (), edvar, new System.Object[] {".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
        // After the call, the locals are read back from the frame, since nested helpers may have
        // replaced slot values. For example, jtg writes a new buffer into slot 3. The function
        // slots 4 to 15 are not read back.
        frameVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).localVars;
        edvClient = (EDV.EDVServer.Client) frameVars[0];
        edvSender = (EDV.EDVServer.Variable) frameVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) frameVars[2];
        _echocode = (System.Text.StringBuilder) frameVars[3];
        var_session = frameVars[16];
        var_arguments = frameVars[17];
        return_value = frameVars[18];
        // Wraps the lookup result as a JScript object and attaches it as the target of the shared
        // "Value" binding.
        ut_edv_right.obj = Microsoft.JScript.Convert.ToObject (ut_edv_fsrc, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
        
        // Sets the looked-up variable's Value to true through late binding. If edvar returned
        // null, ToObject and SetValue have no member to write.
        ut_edv_left.SetValue (true);
        // Non-null _echocode means at least one echo call ran during this script. The DBNull
        // comparison also matches null, so an untouched buffer takes the else branch.
        if (!Microsoft.JScript.Equality.JScriptEquals (_echocode, System.DBNull.Value)) {
            // The frame is written before _echocode.ToString and read back after, with the same
            // slot order as above. This keeps the frame and the locals in step around every
            // evaluated expression.
            frameVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).localVars;
            frameVars[0] = edvClient;
            frameVars[1] = edvSender;
            frameVars[2] = edvJSData;
            frameVars[3] = _echocode;
            frameVars[4] = echo;
            frameVars[5] = edvechocode;
            frameVars[6] = edvechocodelinked;
            frameVars[7] = edvcodelinked;
            frameVars[8] = edvar;
            frameVars[9] = edvarlinked;
            frameVars[10] = edvarvalue;
            frameVars[11] = edvarvalueserialized;
            frameVars[12] = edvarname;
            frameVars[13] = edvnew;
            frameVars[14] = edvcode;
            frameVars[15] = edvDebugPause;
            frameVars[16] = var_session;
            frameVars[17] = var_arguments;
            frameVars[18] = return_value;
            System.String ut_edv_obj = _echocode.ToString ();
            frameVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).localVars;
            edvClient = (EDV.EDVServer.Client) frameVars[0];
            edvSender = (EDV.EDVServer.Variable) frameVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData) frameVars[2];
            _echocode = (System.Text.StringBuilder) frameVars[3];
            var_session = frameVars[16];
            var_arguments = frameVars[17];
            return_value = frameVars[18];
            // The return value becomes the full echoed text. For example, echo("a", true) followed
            // by echo(1) gives "a" plus a line break plus "1".
            return_value = ut_edv_obj;
        } else {
            // With nothing echoed, the script returns DBNull.Value, which the JScript side treats
            // as null.
            return_value = System.DBNull.Value; }
        // Final write-back, so the frame holds the final locals, including return_value in slot
        // 18, up to the point where the finally block pops it.
        frameVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ()).localVars;
        frameVars[0] = edvClient;
        frameVars[1] = edvSender;
        frameVars[2] = edvJSData;
        frameVars[3] = _echocode;
        frameVars[4] = echo;
        frameVars[5] = edvechocode;
        frameVars[6] = edvechocodelinked;
        frameVars[7] = edvcodelinked;
        frameVars[8] = edvar;
        frameVars[9] = edvarlinked;
        frameVars[10] = edvarvalue;
        frameVars[11] = edvarvalueserialized;
        frameVars[12] = edvarname;
        frameVars[13] = edvnew;
        frameVars[14] = edvcode;
        frameVars[15] = edvDebugPause;
        frameVars[16] = var_session;
        frameVars[17] = var_arguments;
        frameVars[18] = return_value;
        } finally {
            ((Microsoft.JScript.INeedEngine)(this)).GetEngine ().PopScriptObject ();
        }
        // Returned after the frame is popped: either the echoed string or DBNull.Value.
        return return_value;
    }

	/// <summary>
	/// Implements echo. IsNested means the enclosing scope is Where's frame, reached through
	/// GetParent on the stack top.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void jtg (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine)
		{
		// Slot 3 of the enclosing frame is Where's _echocode. Reading it here and writing it back
		// at the end is how echoed text reaches Where.
		Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop ().GetParent ();
		var echoCode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) outerScope).localVars[3];
		outerScope.GetParent ();
		Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding ("ToString");
		Microsoft.JScript.LateBinding otherToString = new Microsoft.JScript.LateBinding ("ToString");
		// Turns expr into text according to its JScript typeof. A string is kept, a boolean
		// becomes "true" or "false", a datetime and other objects use their own ToString, and
		// undefined or null become "".
		System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof (expr);
		if (!System.String.Equals (exprType, "string"))
			{
			if (System.String.Equals (exprType, "boolean"))
				expr = (System.Object) (!Microsoft.JScript.Convert.ToBoolean (expr, true) ? "false" : "true");
			else if (System.String.Equals (exprType, "datetime")) {
				dateToString.obj = Microsoft.JScript.Convert.ToObject (expr, v);
				expr = dateToString.Call (new System.Object[] {}, false, false, v);
				}
			else if (System.String.Equals (exprType, "undefined"))
				expr = (System.Object) "";
			else {
				System.Object text;
				// null and DBNull both count as empty, so echo(null) appends nothing but still
				// creates the buffer.
				if (Microsoft.JScript.Equality.JScriptEquals (expr, System.DBNull.Value))
				    text = "";
				else {
				    otherToString.obj = Microsoft.JScript.Convert.ToObject (expr, v);
				    text = otherToString.Call (new System.Object[] {}, false, false, v);
				}
				expr = text;
				}
			}

		// The buffer is created lazily on the first echo, even when the text is empty. After that,
		// Where returns a string instead of DBNull.
		if (Microsoft.JScript.Equality.JScriptEquals (echoCode, System.DBNull.Value))
			echoCode = new System.Text.StringBuilder ();

		// With newLine true, AppendLine adds the platform line terminator after the text;
		// otherwise the text is appended as is. A missing second argument reaches this bool
		// parameter as false.
		if (newLine)
			echoCode.AppendLine (Microsoft.JScript.Convert.ToString (expr, true));
		 else {
			echoCode.Append (expr);
			}
		// Stores the possibly new buffer back into Where's slot 3. Without this step, a buffer
		// created here would be lost and Where would report nothing echoed.
		Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop ().GetParent ();
		((Microsoft.JScript.StackFrame) storeScope).localVars[3] = echoCode;
		storeScope.GetParent ();
		}


	/// <summary>
	/// Implements edvechocode. It reads client (slot 0), script data (slot 2) and the echo function
	/// (slot 4) from Where's frame.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String jth (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.String result = default(System.String);
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2 (scopeVars[4], v);
		scope.GetParent ();
		// Writes the three values back before calling echo, so jtg, which reads the same frame,
		// runs against consistent slots.
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scopeVars[4] = echo;
		scope.GetParent ();

		// Runs edvServer.edvcode for pvar and passes its result to the script echo function. When
		// args is null, the caller's script data is reused; otherwise a fresh EDVJSData is built
		// from args.
		Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop ()).GetDefaultThisObject (), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode (pvar, client, args != null ? new EDV.EDVServer.EDVJSData (args) : jsData)}, false, false, v);
		// Reads the slots back after echo and writes them again, keeping Where's frame and these
		// locals in step after the nested call.
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		client = (EDV.EDVServer.Client) scopeVars[0];
		jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2 (scopeVars[4], v);
		scope.GetParent ();
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scopeVars[4] = echo;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvechocodelinked. The variable named pvarlink holds, as its value, the name of
	/// the variable whose code is echoed.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void jti (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.Object varName;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2 (scopeVars[4], v);
		scope.GetParent ();
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding ("ToString");
		Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding ("EndsWith");
		// Looks up pvarlink through edvServer and turns its Value into a string with a late-bound
		// ToString call.
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject (EDV.EDVServer.edvServer.edvar (pvarlink, client, jsData).Value, v);
		varName = toStringBinding.Call (new System.Object[] {}, false, false, v);
		// psubvar is only used when it is truthy under JScript rules, so null or "" skip the
		// suffix step.
		if ((bool) Microsoft.JScript.Convert.Coerce2 (psubvar, System.TypeCode.Boolean, true)) {
		    endsWithBinding.obj = Microsoft.JScript.Convert.ToObject (varName, v);
		    // Appends the suffix only when the name does not already end with it. Value ".A.B"
		    // with psubvar ".C" gives ".A.B.C", while value ".A.B.C" stays unchanged.
		    if (!Microsoft.JScript.Convert.ToBoolean (endsWithBinding.Call (new System.Object[] {psubvar}, false, false, v), true))
		        varName = Microsoft.JScript.Plus.DoOp (Microsoft.JScript.Convert.ToString (varName, true), psubvar);
		}
		// Slots are written back before the echo call, because echo runs nested and reads the same
		// frame.
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scopeVars[4] = echo;
		scope.GetParent ();

		// Echoes the edvcode result for the resolved name, using the caller's script data.
		Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop ()).GetDefaultThisObject (), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode (varName, client, jsData)}, false, false, v);
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		client = (EDV.EDVServer.Client) scopeVars[0];
		jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2 (scopeVars[4], v);
		scope.GetParent ();
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scopeVars[4] = echo;
		scope.GetParent ();
		}


	/// <summary>
	/// Implements edvcodelinked. It returns the edvcode result instead of echoing it, and reads
	/// only slots 0 and 2 of Where's frame.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object jtj (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.Object result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding ("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject (EDV.EDVServer.edvServer.edvar (pvarlink, client, jsData).Value, v);
		// The suffix is always concatenated, without the EndsWith check of jti. A null psubvar
		// adds nothing in String.Concat, so value ".A" with psubvar ".B" gives ".A.B".
		result = EDV.EDVServer.edvServer.edvcode (System.String.Concat (Microsoft.JScript.Convert.ToString (toStringBinding.Call (new System.Object[] {}, false, false, v), true), psubvar), client, jsData);
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvar, the lookup Where uses for its target path.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable jtk (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		// With a sender, the name is resolved through the sender's indexer. Otherwise it is
		// resolved globally through edvServer with the client and script data from Where's frame.
		if (!Microsoft.JScript.Equality.JScriptEquals (edvSender, null))
			result = edvSender[varName];
		 else {
			result = EDV.EDVServer.edvServer.edvar (varName, client, jsData);
			}

		// Writes client and script data back into Where's slots 0 and 2; the helper does not
		// change them.
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvarlinked as a double lookup. The first variable's Value, turned into a string,
	/// is the name passed to the second lookup. For example, if the variable at "L" has Value
	/// ".X.Y", the result is the variable at ".X.Y".
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable jtl (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding ("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject (EDV.EDVServer.edvServer.edvar (varLinkName, client, jsData).Value, v);
		result = EDV.EDVServer.edvServer.edvar (Microsoft.JScript.Convert.ToString (toStringBinding.Call (new System.Object[] {}, false, false, v), true), client, jsData);
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvarvalue and returns the raw Value of the variable found through edvServer.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object jtm (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.Object result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		result = EDV.EDVServer.edvServer.edvar (varName, client, jsData).Value;
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvarvalueserialized. It returns the variable's ValueSerialized unless that
	/// value's runtime type is an array, in which case it returns DBNull.Value.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object jtn (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.Object value;
		System.Object result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding ("GetType");
		Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding ("IsArray");
		value = EDV.EDVServer.edvServer.edvar (varName, client, jsData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject (value, v);
		// The check is done by late binding: GetType on the value, then the IsArray property on
		// the resulting Type.
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject (getTypeBinding.Call (new System.Object[] {}, false, false, v), v);
		if (Microsoft.JScript.Convert.ToBoolean (isArrayBinding.GetNonMissingValue (), true))
			result = System.DBNull.Value;
		 else {
			result = value;
			}

		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvarname. It resolves the variable like jtk, through the sender's indexer or
	/// through edvServer, and returns only its Name.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String jto (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.String result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		if (!Microsoft.JScript.Equality.JScriptEquals (edvSender, null))
			result = edvSender[varName].Name;
		 else {
			result = EDV.EDVServer.edvServer.edvar (varName, client, jsData).Name;
			}

		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvnew. It reads only the client from slot 0 of Where's frame.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable jtp (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) scope).localVars[0];
		scope.GetParent ();
		// Without newName, the variable built by Variable.FromModel is returned as is. With a
		// name, it is passed to client.Clone under that name and the clone is returned.
		if ((System.Object) newName == null)
			result = EDV.EDVServer.Variable.FromModel (source);
		 else {
			result = client.Clone ((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel (source), newName);
			}

		scope = v.ScriptObjectStackTop ().GetParent ();
		((Microsoft.JScript.StackFrame) scope).localVars[0] = client;
		scope.GetParent ();
		return result;
		}


	/// <summary>
	/// Implements edvcode. It forwards pvar to edvServer.edvcode, building new script data from
	/// args when args is not null and otherwise reusing the caller's.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object jtq (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.Object[] scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		System.Object result;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client) scopeVars[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) scopeVars[2];
		scope.GetParent ();
		result = EDV.EDVServer.edvServer.edvcode (pvar, client, args != null ? new EDV.EDVServer.EDVJSData (args) : jsData);
		scope = v.ScriptObjectStackTop ().GetParent ();
		scopeVars = ((Microsoft.JScript.StackFrame) scope).localVars;
		scopeVars[0] = client;
		scopeVars[2] = jsData;
		scope.GetParent ();

		return result;
		}


	/// <summary>
	/// Implements edvDebugPause. HasStackFrame gives it its own frame (ownVars) on top of Where's,
	/// which holds its seven declared locals.
	/// </summary>
	[JSFunctionAttribute (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void jtr (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
		System.Object errorValue = default(System.Object), returnValue = default(System.Object);
		Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop ().GetParent ();
		System.String toEval;
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scope).localVars[2];
		scope.GetParent ();
		System.Object[] ownVars;

		// Loops for as long as EDVDebug.Pause returns text to evaluate; a null return ends the
		// pause. The debug id is 0 without script data, and the reported this object falls back to
		// @this when thisObject is null or undefined.
		while ((System.Object) (toEval = EDV.EDVServer.EDVDebug.Pause (!Microsoft.JScript.Equality.JScriptEquals (jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals (thisObject, null) || Microsoft.JScript.Equality.JScriptEquals (thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
			try {
				// Before evaluating, the locals are copied into this method's own frame so the
				// evaluated text can read and assign line, localValues, thisObject and the rest by
				// name.
				scope = v.ScriptObjectStackTop ().GetParent ();
				((Microsoft.JScript.StackFrame) scope).localVars[2] = jsData;
				scope.GetParent ();
				ownVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop ()).localVars;
				ownVars[0] = line;
				ownVars[1] = localValues;
				ownVars[2] = thisObject;
				ownVars[3] = toEval;
				ownVars[4] = errorValue;
				ownVars[5] = returnValue;
				ownVars[6] = jsData;
				// Evaluates the debugger's text in the current engine scope. Its result becomes
				// the localValues sent back to the next Pause call.
				System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate (toEval, v);
				scope = v.ScriptObjectStackTop ().GetParent ();
				jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scope).localVars[2];
				scope.GetParent ();
				// Reads the locals back, because the evaluated text may have assigned them.
				// localValues is then overwritten with the evaluation result.
				ownVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop ()).localVars;
				line = (int) Microsoft.JScript.Convert.Coerce2 (ownVars[0], System.TypeCode.Int32, false);
				localValues = ownVars[1];
				thisObject = ownVars[2];
				toEval = Microsoft.JScript.Convert.ToString (ownVars[3], true);
				errorValue = ownVars[4];
				returnValue = ownVars[5];
				jsData = (EDV.EDVServer.EDVJSData) ownVars[6];
				localValues = evalResult;
			} catch (System.Exception ex) {
				// A failed evaluation does not end the loop. Its message is sent to the next Pause
				// call as "Error : " followed by the message text.
				errorValue = Microsoft.JScript.Try.JScriptExceptionValue (ex, v);
				localValues = System.String.Concat ("Error : ", Microsoft.JScript.Convert.ToString (errorValue, true));
			}
		}

		// When the loop ends, the final locals are stored back into both frames, so Where's slot 2
		// and this method's own slots hold the last values.
		scope = v.ScriptObjectStackTop ().GetParent ();
		((Microsoft.JScript.StackFrame) scope).localVars[2] = jsData;
		scope.GetParent ();
		ownVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop ()).localVars;
		ownVars[0] = line;
		ownVars[1] = localValues;
		ownVars[2] = thisObject;
		ownVars[3] = toEval;
		ownVars[4] = errorValue;
		ownVars[5] = returnValue;
		ownVars[6] = jsData;
		}

	} //end of class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_CTRLCLIENT_ONSELECTEDINDEXCHANGED__WHERE

} //end of namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
