/*
 * Runs a small script bound to one server variable. When evaluated, it looks up
 * ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN", reads its Changing property, and if that is truthy
 * stores the Name of the ".ONCHANGING" variable into edvInfo. ValueFromScript pushes a JScript
 * stack frame, declares nine helper script functions, and keeps its locals in that frame's
 * localVars array around every helper call. Each helper is a static method that finds the caller's
 * frame through GetParent, reads edvClient from slot 0 and edvJSData from slot 2, and writes them
 * back before returning. So the slot order of that array is shared state that every method here
 * depends on.
 */
using System;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  #pragma warning disable 618, 612

  #line hidden
  
  /// <summary>
  /// One instance is attached to each server Variable; the constructor links the two both ways,
  /// through base.me and the variable's jscObject.
  /// </summary>
  [Serializable()]
  public class __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING : JSCVariable
  {
    /// <summary>
    /// Static, so every instance shares one copy; it is assigned only in the static constructor.
    /// </summary>
    public static object _edvjsc_source;

    public const double _edvjsc_time = 1.83318670166804e+21;

    public static int _edvjsc_line;
    
    /// <summary>
    /// Runs once, before the first use of the class, and fills the two static fields that are not
    /// constants.
    /// </summary>
    static __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING ()
    {
      // Verbatim string in which doubled quotes stand for one quote; its text is the same Changing
      // check and edvInfo assignment that ValueFromScript performs.
      _edvjsc_source = @"if(edvar("".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN"").Changing)
{
	edvInfo = edvar("".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.ONCHANGING"").Name;
}
";
      _edvjsc_line = 58011;
    }
    
    
    /// <summary>
    /// Empty; the constructor calls it first, so anything added here runs before base.me is set.
    /// </summary>
    private void InitializeInstance() {}
    
    #line default

    #line default
    /// <summary>
    /// Binds this script object to the server variable v; edvClient is accepted but not used here.
    /// </summary>
    public __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
      {this.InitializeInstance();}
      // The assignment to base.me sits inside the comparison, so me is set even when the early
      // return is taken; JScript loose equality makes both a C# null and DBNull.Value match.
      if (Equality.JScriptEquals(base.me = v, DBNull.Value)) { return; }
      // Back-link from the variable to this object, set only when v is a real variable.
      base.me.jscObject = this;
    }
    
    #line hidden

    /// <summary>
    /// HasStackFrame marks that this method pushes its own frame, which the nested helpers later
    /// reach as their parent.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
      // The engine comes from the instance itself and is passed to every late-bound call and
      // conversion below.
      Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine) this).GetEngine();
      // The index given to each JSLocalField (0 to 14) must match the position of the same value
      // in every localVars array built below; helpers read edvClient at 0 and edvJSData at 2, so
      // reordering either list breaks them.
      StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, engine);
      // session and arguments start null and are filled in only once the client and data are
      // checked.
      System.Object session = null;
      System.Object arguments = null;
      // Returned at the end; it is only ever refreshed from slot 14, which none of the helpers
      // here write.
      System.Object __retval = null;
      // The finally pops the frame pushed above even when a lookup throws, keeping the engine's
      // object stack balanced.
      try {
        #line hidden
        // Declares the script-visible function bound to the static method of the same name; its
        // local list ends with edvClient and edvJSData, which that method pulls from the parent
        // frame.
        ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
        // The only helper the script body calls; the rest are declared so that script text could
        // reach them by name.
        ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvar", "edvar", new System.String [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
        ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new System.String [] {"varLinkName"}, new JSLocalField [] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
        ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new System.String [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
        ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
        ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvarname", "edvarname", new System.String [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
        ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvnew", "edvnew", new System.String [] {"source", "newName"}, new JSLocalField [] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
        ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvcode", "edvcode", new System.String [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
        // The debug helper gets its own stack frame flag, unlike the others, because it evaluates
        // text inside that frame.
        ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String [] {"line", "localValues", "thisObject"}, new JSLocalField [] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:769", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
        // LateBinding resolves the member by name at run time against whatever object is later put
        // in obj.
        LateBinding Changing = new LateBinding("Changing");
        LateBinding Name = new LateBinding("Name");
        // Takes the client's jsObject only when a client was passed; null and DBNull.Value both
        // leave session null.
        session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (System.Object) edvClient.jsObject : null;
        // Same guard for the data object: its Arguments, or null.
        arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (System.Object) edvJSData.Arguments : null;
        // The frame pushed at the start is still on top, so this is the frame the helpers will see
        // as parent.
        StackFrame __jscall__ = (StackFrame) engine.ScriptObjectStackTop();
        // Stores the current locals into the frame just before the call, so the helper reads the
        // current edvClient and edvJSData.
        __jscall__.localVars = new System.Object [] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __retval};
        #line 7823 ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.ONCHANGING"
        // Only one argument is passed, so edvar receives edvSender as undefined and takes the
        // server lookup path instead of indexing a sender.
        System.Object result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object [] {".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN"}, false, false, engine);
        #line hidden
        // Reloads the locals after the call because the helper writes slots 0 and 2 back into this
        // frame.
        edvClient = (EDV.EDVServer.Client)__jscall__.localVars [0];
        edvSender = (EDV.EDVServer.Variable)__jscall__.localVars [1];
        edvJSData = (EDV.EDVServer.EDVJSData)__jscall__.localVars [2];
        session = __jscall__.localVars [12];
        arguments = __jscall__.localVars [13];
        __retval = __jscall__.localVars [14];
        // The returned variable becomes the target of the Changing lookup.
        Changing.obj = Convert.ToObject(result, engine);
        // Uses JScript truthiness: false, 0, NaN, an empty string, null and undefined skip the
        // branch.
        if (Convert.ToBoolean(Changing.GetNonMissingValue(), true)) {
          // Fresh snapshot before the second helper call, for the same reason as before the first.
          __jscall__.localVars = new System.Object [] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __retval};
          #line 7927 ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.ONCHANGING"
          // Second lookup, this time for the ".ONCHANGING" variable itself.
          result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object [] {".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.ONCHANGING"}, false, false, engine);
          #line hidden
          edvClient = (EDV.EDVServer.Client)__jscall__.localVars [0];
          edvSender = (EDV.EDVServer.Variable)__jscall__.localVars [1];
          edvJSData = (EDV.EDVServer.EDVJSData)__jscall__.localVars [2];
          session = __jscall__.localVars [12];
          arguments = __jscall__.localVars [13];
          __retval = __jscall__.localVars [14];
          // The looked-up variable becomes the target of the Name lookup.
          Name.obj = Convert.ToObject(result, engine);
          #line 7929 ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.ONCHANGING"
          // The Name value is converted to a string with JScript rules before it is stored.
          edvInfo = Convert.ToString(Name.GetNonMissingValue(), true);
          #line hidden
        }
        // Last store of the locals, made whether or not the branch ran, just before the finally
        // pops the frame.
        __jscall__.localVars = new System.Object [] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __retval};
      } finally {engine.PopScriptObject();}
      #line hidden
      // Slot 14 keeps the null it started with unless some script code changed it, so this
      // normally returns null.
      return __retval;
    }
    
    #line default

    #line default
    /// <summary>
    /// Resolves a variable that holds a code name, adds a suffix and runs that code. For example,
    /// if pvarlink names a variable whose Value is ".X" and psubvar is ".Y", edvcode runs ".X.Y".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcodelinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
      #line hidden
      // The parent of the top frame is the calling ValueFromScript frame, whose slots 0 and 2 hold
      // the client and data.
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvcodelinked"
      System.Object __rtret;
      LateBinding ToString = new LateBinding("ToString");
      // The Value is wrapped as a JScript object so its own ToString can be called late-bound.
      ToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value, v);
      #line 7814 "ValueFromScript.edvcodelinked"
      // The string from ToString and psubvar are joined and passed as the code name, with the
      // caller's client and data.
      __rtret = edvServer.edvcode((System.Object)(Convert.ToString(ToString.Call(new System.Object [0], false, false, v), true) + psubvar), ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
      #line 7814 "ValueFromScript.edvcodelinked"
      // Writes the client and data back into the parent frame so the caller's reload after the
      // call reads the same objects.
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Returns a child of the sender when one is given, and otherwise a server-wide lookup by full
    /// name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvar"
      EDV.EDVInterfaces.IVariable __rtret;
      // Loose equality, so null, undefined and DBNull.Value all take the server branch.
      if (!Equality.JScriptEquals(edvSender, null)) {
        #line 7815 "ValueFromScript.edvar"
        // Looks up varName through the sender's indexer instead of by full name.
        __rtret = ((EDV.EDVServer.Variable) edvSender)[varName];
        #line 7815 "ValueFromScript.edvar"
      } else {
        #line 7816 "ValueFromScript.edvar"
        __rtret = edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
        #line 7816 "ValueFromScript.edvar"
      }
      #line 7816 "ValueFromScript.edvar"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Double lookup: the Value of the variable named varLinkName is itself used as a variable
    /// name. For example, if ".A" holds ".B", edvarlinked(".A") returns variable ".B".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvarlinked"
      EDV.EDVInterfaces.IVariable __rtret;
      LateBinding ToString = new LateBinding("ToString");
      // ToString is called late-bound on the Value, so a non-string value is converted with its
      // own ToString.
      ToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value, v);
      #line 7816 "ValueFromScript.edvarlinked"
      __rtret = edvServer.edvar(Convert.ToString(ToString.Call(new System.Object [0], false, false, v), true), ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
      #line 7816 "ValueFromScript.edvarlinked"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Returns the raw Value of the named variable, with no conversion.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalue (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvarvalue"
      System.Object __rtret;
      #line 7817 "ValueFromScript.edvarvalue"
      __rtret = edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value;
      #line 7817 "ValueFromScript.edvarvalue"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Returns the ValueSerialized of the named variable, except that any array result is replaced
    /// by JScript null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalueserialized (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvarvalueserialized"
      System.Object __rtret;
      LateBinding GetType = new LateBinding("GetType");
      LateBinding IsArray = new LateBinding("IsArray");
      #line 7818 "ValueFromScript.edvarvalueserialized"
      System.Object value = edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).ValueSerialized;
      #line 7819 "ValueFromScript.edvarvalueserialized"
      // GetType and then IsArray are read by late binding on the serialized value.
      GetType.obj = Convert.ToObject(value, v);
      IsArray.obj = Convert.ToObject(GetType.Call(new System.Object [0], false, false, v), v);
      #line 7819 "ValueFromScript.edvarvalueserialized"
      // DBNull.Value is JScript's null, so a script sees null for arrays and the value itself
      // otherwise.
      __rtret = Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? (System.Object) DBNull.Value : (System.Object) (value);
      #line 7819 "ValueFromScript.edvarvalueserialized"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Same two paths as edvar, but returns only the Name string of the variable found.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.String edvarname (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvarname"
      System.String __rtret;
      if (!Equality.JScriptEquals(edvSender, null)) {
        #line 7820 "ValueFromScript.edvarname"
        __rtret = ((EDV.EDVServer.Variable) edvSender)[varName].Name;
        #line 7820 "ValueFromScript.edvarname"
      } else {
        #line 7821 "ValueFromScript.edvarname"
        __rtret = edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Name;
        #line 7821 "ValueFromScript.edvarname"
      }
      #line 7821 "ValueFromScript.edvarname"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Builds a variable from a model object; with a name given, the client clones that variable
    /// under the new name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
      #line hidden
      // Only slot 0 is read, because this helper needs the client but not the data object.
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvnew"
      EDV.EDVInterfaces.IVariable __rtret;
      // A plain C# null check, so only an absent or null newName takes the path without cloning.
      if (newName == null) {
        #line 7822 "ValueFromScript.edvnew"
        __rtret = EDV.EDVServer.Variable.FromModel(source);
        #line 7822 "ValueFromScript.edvnew"
      } else {
        #line 7823 "ValueFromScript.edvnew"
        // FromModel builds the variable first, and Clone then makes a copy of it named newName.
        __rtret = ((EDV.EDVServer.Client)edvClient).Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
        #line 7823 "ValueFromScript.edvnew"
      }
      #line 7823 "ValueFromScript.edvnew"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Runs the code named by pvar; with no args it reuses the caller's data object.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      System.Object edvClient = ((StackFrame) parent).localVars[0];
      System.Object edvJSData = ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      #line hidden
      #line 1 "ValueFromScript.edvcode"
      System.Object __rtret;
      #line 7824 "ValueFromScript.edvcode"
      // When args are given, a new EDVJSData is built from them, so the called code sees its own
      // arguments.
      __rtret = edvServer.edvcode(pvar, ((EDV.EDVServer.Client)edvClient), (args == null) ? ((EDV.EDVServer.EDVJSData)edvJSData) : new EDV.EDVServer.EDVJSData(args));
      #line 7824 "ValueFromScript.edvcode"
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent1).localVars[0] = edvClient;
      ((StackFrame) parent1).localVars[2] = edvJSData;
      ScriptObject parent2 = parent1.GetParent();
      return __rtret;
      #line hidden
    }
    
    #line default

    #line default
    /// <summary>
    /// Debug loop: it hands the current line, values and this-object to EDVDebug.Pause and
    /// evaluates whatever text comes back, until Pause returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
      #line hidden
      ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      // edvJSData is read from the parent frame's slot 2, the same slot the other helpers use.
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent).localVars[2];
      ScriptObject parent0 = parent.GetParent();
      System.String toEval = null;
      System.Object msg = null;
      System.Object returnValue = null;
      StackFrame __jscall__;
      #line 1 "ValueFromScript.edvDebugPause"
      // The debug id is 0 when there is no data object; a null or DBNull thisObject is replaced by
      // this function's own this.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null) {
        try {
          // Writes edvJSData to the parent frame before eval, so code evaluated there sees the
          // current data object.
          ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
          ((StackFrame) parent1).localVars[2] = edvJSData;
          ScriptObject parent2 = parent1.GetParent();
          __jscall__ = (StackFrame) v.ScriptObjectStackTop();
          // Loads this function's locals into its own frame so the evaluated text can read and
          // assign them by name.
          __jscall__.localVars = new System.Object [] {line, localValues, thisObject, toEval, msg, returnValue, edvJSData};
          // Evaluates the text from Pause in this function's scope; its result becomes localValues
          // for the next Pause call.
          System.Object eval = Eval.JScriptEvaluate(toEval, v);
          // Reloads the data object and every local after eval, since the evaluated text may have
          // reassigned any of them.
          ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
          edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent3).localVars[2];
          ScriptObject parent4 = parent3.GetParent();
          __jscall__ = (StackFrame) v.ScriptObjectStackTop();
          line = (int) Convert.Coerce2(__jscall__.localVars [0], TypeCode.Int32, false);
          localValues = __jscall__.localVars [1];
          thisObject = __jscall__.localVars [2];
          toEval = Convert.ToString(__jscall__.localVars [3], true);
          msg = __jscall__.localVars [4];
          returnValue = __jscall__.localVars [5];
          edvJSData = (EDV.EDVServer.EDVJSData) __jscall__.localVars [6];
          // The eval result replaces localValues last, overriding any value the reload just picked
          // up.
          localValues = eval;
          #line 1 "ValueFromScript.edvDebugPause"
        }
        catch (System.Exception rtmsg1) {
          // Converts the caught exception into its JScript value so it can be shown as text.
          msg = Try.JScriptExceptionValue(rtmsg1, v);
          #line 7827 "ValueFromScript.edvDebugPause"
          // The error text is passed to the next Pause call in place of a result, and the loop
          // goes on.
          localValues = "Error : " + Convert.ToString(msg, true);
          #line 7827 "ValueFromScript.edvDebugPause"
        }
      }
      // After Pause returns null, the final data object and locals are written back once more, as
      // at the end of each evaluation.
      ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent5).localVars[2] = edvJSData;
      ScriptObject parent6 = parent5.GetParent();
      __jscall__ = (StackFrame) v.ScriptObjectStackTop();
      __jscall__.localVars = new System.Object [] {line, localValues, thisObject, toEval, msg, returnValue, edvJSData};
      #line hidden
    }
  }
  
  #line default
  #pragma warning restore 618, 612
}
