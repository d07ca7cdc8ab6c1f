/*
 * Runs one server-side script rule on the variables of a server session: when the OPEN variable of
 * a data table reports Changing, the Value of its ROW.ID variable is copied into its SEARCH.ID
 * variable. The constructor links the instance to its Variable, and ValueFromScript then runs the
 * rule inside a JScript stack frame. That frame's numbered slots are shared state: ValueFromScript
 * writes its C# locals into the slots before each script call and reads them back afterwards. The
 * nested static helpers read edvClient from slot 0 and edvJSData from slot 2 and write them back
 * when they finish, so the slot order must stay the same in every method.
 */
using System;
using Microsoft.JScript; 
using Microsoft.JScript.Vsa; 
using EDV;
using EDV.EDVServer; 
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed handler for one variable; its instance state is the inherited me link made by
	/// the constructor, and all per-call data passes through the engine stack frame that
	/// ValueFromScript pushes and pops.
	/// </summary>
	[Serializable()] 
	public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Script text of the rule; ValueFromScript carries out the same steps: a read of Changing,
		/// then, only when it is true, a read of ROW.ID's Value and a write of it to SEARCH.ID's
		/// Value.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016658352E+021;
		public static int _edvjsc_line = 23642;
		/// <summary>
		/// Stores v in the inherited me field; only when v does not compare equal to DBNull.Value
		/// under JScript equality does the variable's jscObject get pointed back at this instance,
		/// giving a two-way link.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Init();
			if ( Equality.JScriptEquals((me = v),DBNull.Value) )
				return;
			me.jscObject = (JSCVariable)this;
		}
		private void Init()
		{
		}
		/// <summary>
		/// Pushes a 15-slot frame, declares the helper script functions and then runs the rule.
		/// After every edvar call it copies the frame slots back into its locals, so any edvClient
		/// or edvJSData the helper wrote back is kept. It returns whatever slot 14 held at the last
		/// read, and ValueFromScript itself only ever puts null there.
		/// </summary>
		[ JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame ) ]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot indexes are a contract: the helpers read index 0 as the Client and index 2 as
			// the EDVJSData, so reordering or inserting entries here breaks every helper below.
			StackFrame.PushStackFrameForMethod((Object)this, new JSLocalField []{
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,0),
				new JSLocalField( "edvSender", typeof ( EDV.EDVServer.Variable ).TypeHandle ,1),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,2),
				new JSLocalField( "edvcodelinked", typeof ( ScriptFunction ).TypeHandle ,3),
				new JSLocalField( "edvar", typeof ( ScriptFunction ).TypeHandle ,4),
				new JSLocalField( "edvarlinked", typeof ( ScriptFunction ).TypeHandle ,5),
				new JSLocalField( "edvarvalue", typeof ( ScriptFunction ).TypeHandle ,6),
				new JSLocalField( "edvarvalueserialized", typeof ( ScriptFunction ).TypeHandle ,7),
				new JSLocalField( "edvarname", typeof ( ScriptFunction ).TypeHandle ,8),
				new JSLocalField( "edvnew", typeof ( ScriptFunction ).TypeHandle ,9),
				new JSLocalField( "edvcode", typeof ( ScriptFunction ).TypeHandle ,10),
				new JSLocalField( "edvDebugPause", typeof ( ScriptFunction ).TypeHandle ,11),
				new JSLocalField( "session", typeof ( object ).TypeHandle ,12),
				new JSLocalField( "arguments", typeof ( object ).TypeHandle ,13),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,14),
				}, engine);
			Object session, arguments, returnValue = null;
			// The finally block pops the frame pushed above even when a lookup or a SetValue
			// throws, so the engine's scope stack stays balanced for the next call.
			try {
			// Each declaration binds a script name to the static method of the same name in this
			// class, with that method's parameter list and a local layout whose trailing slots
			// name the outer edvClient and edvJSData it uses.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvcodelinked" ,"edvcodelinked" , new string [] { "pvarlink","psubvar" },new JSLocalField[]{
				new JSLocalField( "pvarlink", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "psubvar", typeof ( string ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,4)
				},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}" ,null,engine); 
			// edvar is the only helper the rule body calls; the others are declared so the same
			// frame offers the full helper set under fixed slot numbers.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvar" ,"edvar" , new string [] { "varName","edvSender" },new JSLocalField[]{
				new JSLocalField( "varName", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "edvSender", typeof ( EDV.EDVServer.Variable ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( EDV.EDVInterfaces.IVariable ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,4)
				},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarlinked" ,"edvarlinked" , new string [] { "varLinkName" },new JSLocalField[]{
				new JSLocalField( "varLinkName", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "return value", typeof ( EDV.EDVInterfaces.IVariable ).TypeHandle ,1 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,2),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,3)
				},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarvalue" ,"edvarvalue" , new string [] { "varName" },new JSLocalField[]{
				new JSLocalField( "varName", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,1 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,2),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,3)
				},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarvalueserialized" ,"edvarvalueserialized" , new string [] { "varName" },new JSLocalField[]{
				new JSLocalField( "varName", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "value", typeof ( object ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,4)
				},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarname" ,"edvarname" , new string [] { "varName","edvSender" },new JSLocalField[]{
				new JSLocalField( "varName", typeof ( string ).TypeHandle ,0 ),
				new JSLocalField( "edvSender", typeof ( EDV.EDVServer.Variable ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( string ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,4)
				},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvnew" ,"edvnew" , new string [] { "source","newName" },new JSLocalField[]{
				new JSLocalField( "source", typeof ( object ).TypeHandle ,0 ),
				new JSLocalField( "newName", typeof ( string ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( EDV.EDVInterfaces.IVariable ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3)
				},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvcode" ,"edvcode" , new string [] { "pvar","args" },new JSLocalField[]{
				new JSLocalField( "pvar", typeof ( object ).TypeHandle ,0 ),
				new JSLocalField( "args", typeof ( object ).TypeHandle ,1 ),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,2 ),
				new JSLocalField( "edvClient", typeof ( EDV.EDVServer.Client ).TypeHandle ,3),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,4)
				},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" ,null,engine); 
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration ( typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvDebugPause" ,"edvDebugPause" , new string [] { "line","localValues","thisObject" },new JSLocalField[]{
				new JSLocalField( "line", typeof ( int ).TypeHandle ,0 ),
				new JSLocalField( "localValues", typeof ( object ).TypeHandle ,1 ),
				new JSLocalField( "thisObject", typeof ( object ).TypeHandle ,2 ),
				new JSLocalField( "toEval", typeof ( string ).TypeHandle ,3 ),
				new JSLocalField( "msg:320", typeof ( object ).TypeHandle ,4 ),
				new JSLocalField( "return value", typeof ( object ).TypeHandle ,5 ),
				new JSLocalField( "edvJSData", typeof ( EDV.EDVServer.EDVJSData ).TypeHandle ,6)
				},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" ,null,engine); 
			// Late-bound member accessors: the first reads Changing on the OPEN variable, the
			// second targets Value on SEARCH.ID for writing, the third reads Value on ROW.ID.
			LateBinding edvjslb713 = new LateBinding("Changing");
			LateBinding edvjslb714 = new LateBinding("Value");
			LateBinding edvjslb715 = new LateBinding("Value");
			// session and arguments fall back to null when the client or script data compare equal
			// to DBNull.Value under JScript equality, so a missing client does not fault on the
			// member access.
			session = ( !Equality.JScriptEquals( edvClient, System.DBNull.Value ) ) ? (Object)edvClient.jsObject : null;
			arguments = ( !Equality.JScriptEquals( edvJSData, System.DBNull.Value ) ) ? (Object)edvJSData.Arguments : null;
			// The frame just pushed is the top scope object, so its localVars array is the one the
			// helpers will find.
			object [] localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
			// Writing every slot right before the call makes the frame match the C# locals, so the
			// helper sees the current client and script data.
			localVars[0] = edvClient;localVars[1] = edvSender;localVars[2] = edvJSData;localVars[3] = edvcodelinked;localVars[4] = edvar;localVars[5] = edvarlinked;localVars[6] = edvarvalue;localVars[7] = edvarvalueserialized;localVars[8] = edvarname;localVars[9] = edvnew;localVars[10] = edvcode;localVars[11] = edvDebugPause;localVars[12] = session;localVars[13] = arguments;localVars[14] = returnValue;
			// Resolves the OPEN variable by its full name; no second argument is passed, so
			// edvSender is left unset for this lookup.
			Object edvjsres = LateBinding.CallValue ( ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject ( ) , edvar , new Object[ ] {".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN"} , false , false , engine ); // line 2
			// The helper writes slots 0 and 2 back into the caller frame; copying them into the
			// locals here keeps the next full write of the slots from undoing that.
			localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
			edvClient = (EDV.EDVServer.Client)localVars[0];edvSender = (EDV.EDVServer.Variable)localVars[1];edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];session = localVars[12];arguments = localVars[13];returnValue = localVars[14];
			edvjslb713.obj = Convert.ToObject( edvjsres , engine );  // line 2
			// A missing or false Changing value converts to false, and then nothing is copied;
			// only a true value enters the block.
			if ( Convert.ToBoolean ( edvjslb713.GetNonMissingValue() ,true ) ) {
				localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
				localVars[0] = edvClient;localVars[1] = edvSender;localVars[2] = edvJSData;localVars[3] = edvcodelinked;localVars[4] = edvar;localVars[5] = edvarlinked;localVars[6] = edvarvalue;localVars[7] = edvarvalueserialized;localVars[8] = edvarname;localVars[9] = edvnew;localVars[10] = edvcode;localVars[11] = edvDebugPause;localVars[12] = session;localVars[13] = arguments;localVars[14] = returnValue;
				// The target SEARCH.ID is resolved before the source ROW.ID, in the same
				// left-to-right order as the assignment in the script text.
				edvjsres = LateBinding.CallValue ( ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject ( ) , edvar , new Object[ ] {".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH.ID"} , false , false , engine ); // line 3
				localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
				edvClient = (EDV.EDVServer.Client)localVars[0];edvSender = (EDV.EDVServer.Variable)localVars[1];edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];session = localVars[12];arguments = localVars[13];returnValue = localVars[14];
				edvjslb714.obj = Convert.ToObject( edvjsres , engine );  // line 3
				localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
				localVars[0] = edvClient;localVars[1] = edvSender;localVars[2] = edvJSData;localVars[3] = edvcodelinked;localVars[4] = edvar;localVars[5] = edvarlinked;localVars[6] = edvarvalue;localVars[7] = edvarvalueserialized;localVars[8] = edvarname;localVars[9] = edvnew;localVars[10] = edvcode;localVars[11] = edvDebugPause;localVars[12] = session;localVars[13] = arguments;localVars[14] = returnValue;
				edvjsres = LateBinding.CallValue ( ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject ( ) , edvar , new Object[ ] {".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"} , false , false , engine ); // line 3
				localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
				edvClient = (EDV.EDVServer.Client)localVars[0];edvSender = (EDV.EDVServer.Variable)localVars[1];edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];session = localVars[12];arguments = localVars[13];returnValue = localVars[14];
				edvjslb715.obj = Convert.ToObject( edvjsres , engine );  // line 3
				// Copies the value across: for example, when ROW.ID's Value is 42, SEARCH.ID's
				// Value becomes 42 through the late-bound Value setter.
				edvjslb714.SetValue( edvjslb715.GetNonMissingValue()  );
			} // line 3
			// The slots are synced once more before the frame is popped, whether or not the copy
			// ran.
			localVars=(((StackFrame)engine.ScriptObjectStackTop()).localVars);
			localVars[0] = edvClient;localVars[1] = edvSender;localVars[2] = edvJSData;localVars[3] = edvcodelinked;localVars[4] = edvar;localVars[5] = edvarlinked;localVars[6] = edvarvalue;localVars[7] = edvarvalueserialized;localVars[8] = edvarname;localVars[9] = edvnew;localVars[10] = edvcode;localVars[11] = edvDebugPause;localVars[12] = session;localVars[13] = arguments;localVars[14] = returnValue;
			} finally { engine.PopScriptObject() ; }
			// This is the value read from slot 14 at the last sync.
			return returnValue;
    }
	/// <summary>
	/// Resolves pvarlink to a variable, takes the string form of its Value, appends psubvar and
	/// runs the code found under that combined name. Example: a link whose Value is "A.B" with
	/// psubvar ".C" runs the code under "A.B.C". Client and script data come from the parent
	/// frame's slots 0 and 2.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static Object edvcodelinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String pvarlink, System.String psubvar)
	{
		// The frame found as parent of the engine's top scope object is taken to be the one
		// ValueFromScript filled, so slots 0 and 2 hold the Client and EDVJSData.
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		LateBinding edvjslbToString = new LateBinding("ToString");
		// ToString is called late-bound, so any Value type works, and the result is converted to a
		// string before the concatenation.
		System.Object retObj;edvjslbToString.obj = Convert.ToObject ( EDV.EDVServer.edvServer.edvar ( pvarlink,edvClient,edvJSData ).Value ,v ) ;
		retObj = ( EDV.EDVServer.edvServer.edvcode ( Convert.ToString ( edvjslbToString.Call(new System.Object[] {} , false ,false , v ) ,true ) + psubvar,edvClient,edvJSData ) );
		// Writes the client and script data back to the caller's slots 0 and 2; the caller reads
		// them back after the call returns.
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Returns a child of edvSender by name when a sender is given and does not compare equal to
	/// null under JScript equality; otherwise it resolves the name through the server using the
	/// client and script data from the parent frame.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static EDV.EDVInterfaces.IVariable edvar(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		EDV.EDVInterfaces.IVariable retObj;
		if ( !Equality.JScriptEquals ( edvSender ,null ) ) 
			retObj = ( edvSender[varName] );
		else 
			retObj = ( EDV.EDVServer.edvServer.edvar ( varName,edvClient,edvJSData ) );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Two-step lookup: the Value of the variable named varLinkName, turned into a string, is the
	/// name of the variable returned. Example: if variable X has Value "Y", edvarlinked("X")
	/// returns variable Y.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String varLinkName)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		LateBinding edvjslbToString = new LateBinding("ToString");
		// The first lookup's Value is wrapped as a script object so the late-bound ToString can be
		// called on it whatever its type.
		EDV.EDVInterfaces.IVariable retObj;edvjslbToString.obj = Convert.ToObject ( EDV.EDVServer.edvServer.edvar ( varLinkName,edvClient,edvJSData ).Value ,v ) ;
		retObj = ( EDV.EDVServer.edvServer.edvar ( Convert.ToString ( edvjslbToString.Call(new System.Object[] {} , false ,false , v ) ,true ),edvClient,edvJSData ) );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Returns the Value of the named variable itself, not the variable, resolved with the client
	/// and script data from the parent frame.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static System.Object edvarvalue(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String varName)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		System.Object retObj;
		retObj = ( EDV.EDVServer.edvServer.edvar ( varName,edvClient,edvJSData ).Value );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Returns the named variable's ValueSerialized, except when its runtime type is an array; then
	/// DBNull.Value is returned, which the script side sees as null.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static System.Object edvarvalueserialized(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String varName)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		LateBinding edvjslbGetType = new LateBinding("GetType");
		LateBinding edvjslbIsArray = new LateBinding("IsArray");
		System.Object retObj;
		// GetType and IsArray are called late-bound on the serialized value, and IsArray is
		// converted to a boolean to pick the branch.
		System.Object value = ( EDV.EDVServer.edvServer.edvar ( varName,edvClient,edvJSData ).ValueSerialized );edvjslbGetType.obj = Convert.ToObject ( value ,v ) ;
		edvjslbIsArray.obj = Convert.ToObject ( edvjslbGetType.Call ( new Object[]{} , false,false,v ) ,v );
		if ( Convert.ToBoolean ( edvjslbIsArray.GetNonMissingValue() ,true ) ) 
			retObj = ( System.DBNull.Value ) ; 
		else 
			retObj = ( value );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Returns the Name of the variable: either the child of edvSender by that name, when a sender
	/// is given, or the server's variable with that name.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static System.String edvarname(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		System.String retObj;
		if ( !Equality.JScriptEquals ( edvSender ,null ) ) 
			retObj = ( edvSender[varName].Name );
		else 
			retObj = ( EDV.EDVServer.edvServer.edvar ( varName,edvClient,edvJSData ).Name );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Builds a variable from source with Variable.FromModel; when newName is given, the client
	/// clones that variable under the new name and the clone is returned. This helper reads and
	/// writes back only slot 0, because it has no use for the script data.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.Object source, System.String newName)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0];parentScope.GetParent ( ) ;
		EDV.EDVInterfaces.IVariable retObj;
		// A missing name comes through as a null string, so that branch returns the unnamed model
		// variable without any clone.
		if ( (Object)newName == null ) 
			retObj = ( EDV.EDVServer.Variable.FromModel ( source ) );
		else 
			retObj = ( edvClient.Clone ( (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel ( source ),newName ) );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Runs code for pvar through the server. When args is not null it is wrapped in a new
	/// EDVJSData, so the called code gets its own arguments; otherwise the current script data from
	/// slot 2 is passed on.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine) ]
	
		public static System.Object edvcode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.Object pvar, System.Object args)
	{
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		Object [] localVars=(((StackFrame)parentScope).localVars);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];parentScope.GetParent ( ) ;
		System.Object retObj;
		retObj = ( EDV.EDVServer.edvServer.edvcode ( pvar,edvClient,( args != null ) ? new EDV.EDVServer.EDVJSData ( args ) : edvJSData ) );
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[0] = edvClient;( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		return retObj;
	}

	/// <summary>
	/// Debug loop: it hands the debug id, the line number, the current localValues and a this
	/// object to EDVDebug.Pause. Each non-null string Pause returns is evaluated in this frame, and
	/// the result becomes the localValues for the next Pause. The loop ends when Pause returns
	/// null. This helper has its own seven-slot frame, laid out like the declaration in
	/// ValueFromScript.
	/// </summary>
	[ JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine) ]
	
		public static void edvDebugPause(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v , System.Int32 line, System.Object localValues, System.Object thisObject)
	{
		// msg and returnValue are local so they can be mirrored into frame slots 4 and 5, where
		// evaluated code can see them.
		System.Object msg = null, returnValue = null;
		ScriptObject parentScope = v.ScriptObjectStackTop ( ) .GetParent ( ) ;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2];parentScope.GetParent ( ) ;
		System.String toEval;
		// The debug id falls back to 0 when the script data compare equal to DBNull.Value. The
		// this object passed to Pause is thisObject unless that is null or DBNull, in which case
		// the function's own thisObj is used.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause ( !Equality.JScriptEquals(edvJSData,DBNull.Value) ? edvJSData.edvDebugId : 0L,line,localValues,!(Equality.JScriptEquals(thisObject,null) || Equality.JScriptEquals(thisObject,DBNull.Value)) ? thisObject : thisObj )) != null)
		{
			try { 
				// Before the eval, edvJSData goes to the parent frame and all seven locals go to
				// this frame, so the evaluated text can read and assign line, localValues, toEval
				// and the rest by name.
				ScriptObject evalScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
				( (Microsoft.JScript.StackFrame)evalScope ).localVars[2] = edvJSData;evalScope.GetParent ( ) ;
				Object [] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars[0] = line;localVars[1] = localValues;localVars[2] = thisObject;localVars[3] = toEval;localVars[4] = msg;localVars[5] = returnValue;localVars[6] = edvJSData;
				// The text is evaluated with the same engine and scope stack, so it runs against
				// this helper's frame.
				System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate ( toEval , v );
				evalScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
				// After the eval the locals are reloaded from the frames, because the evaluated
				// code may have assigned them; line is coerced back to an Int32.
				edvJSData = (EDV.EDVServer.EDVJSData)( (Microsoft.JScript.StackFrame)evalScope ).localVars[2];evalScope.GetParent ( ) ;
				localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2 ( localVars[0] , System.TypeCode.Int32 , false );localValues = localVars[1];thisObject = localVars[2];toEval = Convert.ToString ( localVars[3] ,true );msg = localVars[4];returnValue = localVars[5];edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
				// The evaluation result replaces localValues, even over an assignment to
				// localValues made by the evaluated text, and is shown at the next Pause.
				localValues = evalResult;
			}
			catch ( System.Exception edvjscex ) {
				// A failed evaluation does not end the loop: the exception is turned into a script
				// value and the text "Error : " followed by its string form becomes the next
				// localValues.
				msg = Try.JScriptExceptionValue ( edvjscex , v ) ;
				localValues = ( "Error : " + Convert.ToString ( msg ,true ) );
			}
		} 
		// On exit, edvJSData is written back to the caller's slot 2 and this frame's slots get the
		// final locals, as in the other helpers.
		ScriptObject callerScope = v .ScriptObjectStackTop ( ) .GetParent ( ) ;
		( (Microsoft.JScript.StackFrame)callerScope ).localVars[2] = edvJSData;callerScope.GetParent ( ) ;
		Object [] ownVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		ownVars[0] = line;ownVars[1] = localValues;ownVars[2] = thisObject;ownVars[3] = toEval;ownVars[4] = msg;ownVars[5] = returnValue;ownVars[6] = edvJSData;
	}
	}
}
