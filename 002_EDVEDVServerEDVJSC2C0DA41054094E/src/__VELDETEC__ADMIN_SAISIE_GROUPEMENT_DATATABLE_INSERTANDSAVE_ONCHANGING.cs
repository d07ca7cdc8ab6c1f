/*
 * Runs one script handler on the server: when the group data table's INSERTANDSAVE variable is
 * changing and its value is truthy, it keeps the current ROW.ID, sets INSERT and OPEN to true,
 * writes the kept ID back to ROW.ID, and finally sets SEARCH to true. ValueFromScript pushes a
 * 16-slot script stack frame and builds ScriptFunction objects for nine helper functions. It
 * performs all six variable lookups through the edvar helper, EdvVar. Each helper reads the client
 * from slot 0 of that parent frame, the script data from slot 2, or both, and writes them back
 * before returning. So ValueFromScript copies its locals into the frame before every helper call
 * and reloads them afterwards, and pops the frame in a finally block.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
   [Serializable()]
   public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING: JSCVariable {
      /// <summary>
      /// Script text for the handler; ValueFromScript follows it statement by statement, and
      /// nothing in this class reads the string, so editing it alone does not change what
      /// ValueFromScript does.
      /// </summary>
      public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
      public const Double _edvjsc_time = 1.8331867016658034E+21;
      public static int _edvjsc_line = 24844;
      static __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING() {
      }
      /// <summary>
      /// Empty; the constructor calls it first, so anything added here runs before the variable
      /// link is made.
      /// </summary>
      private void eub() {
      }
      /// <summary>
      /// Links this handler and its variable both ways: v is stored in the inherited me, and
      /// v.jscObject points back to this instance. With a null v the constructor returns right
      /// after eub, so me stays null and nothing is linked; edvClient is not used here.
      /// </summary>
      public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient): base() {
         eub();
         if ((me = v) == null) return ;
         me.jscObject = this;
      }
      /// <summary>
      /// Carries out the handler for edvClient. The script has no return statement, so the returned
      /// dir starts null and is only ever refreshed from the return-value slot 15. edvSender and
      /// edvJSData are placed in the frame for the helpers; the body itself never tests them.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
      public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
         // Pushes a frame with 16 named slots, and their index order is a contract. The helpers
         // read edvClient at index 0 and edvJSData at index 2, and every sync block below copies
         // slots 0 to 15 by position. Inserting or moving a slot therefore means renumbering every
         // one of those blocks and the helpers' reads.
         StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 0), new JSLocalField( "edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 2), new JSLocalField( "edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 3), new JSLocalField( "edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 4), new JSLocalField( "edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5), new JSLocalField( "edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 6), new JSLocalField( "edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 7), new JSLocalField( "edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 8), new JSLocalField( "edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 9), new JSLocalField( "edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 10), new JSLocalField( "edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 11), new JSLocalField( "session" , typeof(Object).TypeHandle , 12), new JSLocalField( "arguments" , typeof(Object).TypeHandle , 13), new JSLocalField( "lKey" , typeof(String).TypeHandle , 14), new JSLocalField( "return value" , typeof(Object).TypeHandle , 15)}, ((INeedEngine)this).GetEngine());
         #pragma warning disable 0219
         // These nine locals hold the helper functions for slots 3 to 11, in declaration order: v
         // is edvcodelinked, @as is edvar, and so on through on, which is edvDebugPause.
         ScriptFunction v, @as, by, @do, dt, @if, @in, @is, on;
         // @or mirrors the session slot 12 and @add the arguments slot 13.
         Object @or, @add;
         // @and mirrors slot 14, the script's lKey.
         String @and = default(String);
         // dir mirrors slot 15, the return value.
         Object dir = default(Object);
         #pragma warning restore 0219
         // Popping in finally keeps the engine's scope stack balanced when a lookup or assignment
         // throws; without it, later code on the same engine would still see this frame as the top
         // scope.
         try {
            // Each declaration binds a script name to one of the static methods below. It also
            // lists the outer locals that method uses, such as edvClient and edvJSData. The nine
            // results fill slots 3 to 11, so script code running in this frame can call them by
            // name.
            v = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField( "pvarlink" , typeof(String).TypeHandle , 0), new JSLocalField( "psubvar" , typeof(String).TypeHandle , 1), new JSLocalField( "return value" , typeof(Object).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // @as is the edvar helper, backed by EdvVar; it is the only helper the handler body
            // calls, and it serves all six lookups below.
            @as = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField( "varName" , typeof(String).TypeHandle , 0), new JSLocalField( "edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            by = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField( "varLinkName" , typeof(String).TypeHandle , 0), new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 1), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            @do = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField( "varName" , typeof(String).TypeHandle , 0), new JSLocalField( "return value" , typeof(Object).TypeHandle , 1), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            dt = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField( "varName" , typeof(String).TypeHandle , 0), new JSLocalField( "value" , typeof(Object).TypeHandle , 1), new JSLocalField( "return value" , typeof(Object).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            @if = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField( "varName" , typeof(String).TypeHandle , 0), new JSLocalField( "edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new JSLocalField( "return value" , typeof(String).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            @in = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField( "source" , typeof(Object).TypeHandle , 0), new JSLocalField( "newName" , typeof(String).TypeHandle , 1), new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            @is = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField( "pvar" , typeof(Object).TypeHandle , 0), new JSLocalField( "args" , typeof(Object).TypeHandle , 1), new JSLocalField( "return value" , typeof(Object).TypeHandle , 2), new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // The true flag is set only for this helper, which matches the HasStackFrame attribute
            // on EdvDebugPause: that method keeps its parameters in a frame of its own, so text it
            // evaluates can see them by name.
            on = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField( "line" , typeof(int).TypeHandle , 0), new JSLocalField( "localValues" , typeof(Object).TypeHandle , 1), new JSLocalField( "thisObject" , typeof(Object).TypeHandle , 2), new JSLocalField( "toEval" , typeof(String).TypeHandle , 3), new JSLocalField( "msg:338" , typeof(Object).TypeHandle , 4), new JSLocalField( "return value" , typeof(Object).TypeHandle , 5), new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // LateBinding objects resolve a member by name at run time: @for reads Changing and
            // the rest read or write Value. Each one is aimed at a variable by setting obj just
            // before use. In the later pairs written as LateBinding a = x, b = x, both locals name
            // the same instance, so setting obj through one and reading or writing through the
            // other acts on the same target.
            LateBinding @for = new LateBinding("Changing"), @get = new LateBinding("Value"), @int = new LateBinding("Value"), key = new LateBinding("Value"), let = new LateBinding("Value"), ltb = new LateBinding("Value"), ltc = new LateBinding("Value");
            // Slot 12, named session, gets the client's jsObject, or null when there is no client;
            // the handler body never reads it.
            @or = (!(edvClient == null) ? edvClient.jsObject : null);
            // Slot 13, named arguments, gets the script data's Arguments, or null when there is no
            // script data.
            @add = (!(edvJSData == null) ? edvJSData.Arguments : null);
            // ltf and ltg are both @for; the first operand of the && test uses them to read
            // Changing.
            LateBinding ltf = @for;
            LateBinding ltg = @for;
            {
            #pragma warning disable 0219
            // Copies every local into the frame before the helper call, so EdvVar reads the
            // current client and script data from slots 0 and 2.
            Object[] _ = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            _[0] = edvClient;
            _[1] = edvSender;
            _[2] = edvJSData;
            _[3] = v;
            _[4] = @as;
            _[5] = by;
            _[6] = @do;
            _[7] = dt;
            _[8] = @if;
            _[9] = @in;
            _[10] = @is;
            _[11] = on;
            _[12] = @or;
            _[13] = @add;
            _[14] = @and;
            _[15] = dir;
            #pragma warning restore 0219
            }
            // Looks up INSERTANDSAVE by calling edvar through @as with the default this object and
            // only the name. This is the first operand of the && test.
            Object lti = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERTANDSAVE"}, false, false, ((INeedEngine)this).GetEngine());
            {
            #pragma warning disable 0219
            // Reloads the locals after the call, because helpers write slots 0 and 2 back before
            // returning. The same push-call-reload pattern surrounds each of the six lookups.
            Object[] _ = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)_[0];
            edvSender = (EDV.EDVServer.Variable)_[1];
            edvJSData = (EDV.EDVServer.EDVJSData)_[2];
            @or = _[12];
            @add = _[13];
            @and = Convert.ToString(_[14], true);
            dir = _[15];
            #pragma warning restore 0219
            }
            // Aims the Changing binding at the variable found above.
            ltg.obj = Convert.ToObject(lti, ((INeedEngine)this).GetEngine());
            // When Changing is falsy the whole body is skipped and INSERTANDSAVE's Value is never
            // read; the nested ifs are how && short-circuits here.
            if (Convert.ToBoolean(ltf.GetNonMissingValue(), true)) {
               #pragma warning disable 0219
               // ltk and ltl are both @get, the binding for Value used by the second && operand.
               LateBinding ltk = @get, ltl = @get;
               Object[] _0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
               _0[0] = edvClient;
               _0[1] = edvSender;
               _0[2] = edvJSData;
               _0[3] = v;
               _0[4] = @as;
               _0[5] = by;
               _0[6] = @do;
               _0[7] = dt;
               _0[8] = @if;
               _0[9] = @in;
               _0[10] = @is;
               _0[11] = on;
               _0[12] = @or;
               _0[13] = @add;
               _0[14] = @and;
               _0[15] = dir;
               #pragma warning restore 0219
               // The second operand looks INSERTANDSAVE up again instead of reusing the first
               // result, just as the script calls edvar twice.
               Object ltn = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERTANDSAVE"}, false, false, ((INeedEngine)this).GetEngine());
               {
               #pragma warning disable 0219
               Object[] _1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
               edvClient = (EDV.EDVServer.Client)_1[0];
               edvSender = (EDV.EDVServer.Variable)_1[1];
               edvJSData = (EDV.EDVServer.EDVJSData)_1[2];
               @or = _1[12];
               @add = _1[13];
               @and = Convert.ToString(_1[14], true);
               dir = _1[15];
               #pragma warning restore 0219
               }
               ltl.obj = Convert.ToObject(ltn, ((INeedEngine)this).GetEngine());
               // JScript truthiness applies to Value: for example, true or 1 enters the body,
               // while false, 0 or null skips it.
               if (Convert.ToBoolean(ltk.GetNonMissingValue(), true)) {
                  #pragma warning disable 0219
                  // ltp and ltq are both @int, used to read ROW.ID's Value for lKey.
                  LateBinding ltp = @int, ltq = @int;
                  Object[] _2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  _2[0] = edvClient;
                  _2[1] = edvSender;
                  _2[2] = edvJSData;
                  _2[3] = v;
                  _2[4] = @as;
                  _2[5] = by;
                  _2[6] = @do;
                  _2[7] = dt;
                  _2[8] = @if;
                  _2[9] = @in;
                  _2[10] = @is;
                  _2[11] = on;
                  _2[12] = @or;
                  _2[13] = @add;
                  _2[14] = @and;
                  _2[15] = dir;
                  #pragma warning restore 0219
                  // Fetches ROW.ID so its value can be kept before INSERT and OPEN are set.
                  Object lts = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"}, false, false, ((INeedEngine)this).GetEngine());
                  {
                  #pragma warning disable 0219
                  Object[] _3 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  edvClient = (EDV.EDVServer.Client)_3[0];
                  edvSender = (EDV.EDVServer.Variable)_3[1];
                  edvJSData = (EDV.EDVServer.EDVJSData)_3[2];
                  @or = _3[12];
                  @add = _3[13];
                  @and = Convert.ToString(_3[14], true);
                  dir = _3[15];
                  #pragma warning restore 0219
                  }
                  ltq.obj = Convert.ToObject(lts, ((INeedEngine)this).GetEngine());
                  // Converts the ID to a string and stores it as lKey. The order matters: it must
                  // be read before the writes to INSERT and OPEN below. For example, if ROW.ID
                  // holds 42 now, lKey becomes "42", and that string is what gets written back
                  // later, whatever ROW.ID holds after OPEN.
                  @and = Convert.ToString(ltp.GetNonMissingValue(), true);
                  // ltu and ltv are both key, the binding used to set INSERT's Value.
                  LateBinding ltu = key, ltv = key;
                  Object[] _4 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  _4[0] = edvClient;
                  _4[1] = edvSender;
                  _4[2] = edvJSData;
                  _4[3] = v;
                  _4[4] = @as;
                  _4[5] = by;
                  _4[6] = @do;
                  _4[7] = dt;
                  _4[8] = @if;
                  _4[9] = @in;
                  _4[10] = @is;
                  _4[11] = on;
                  _4[12] = @or;
                  _4[13] = @add;
                  _4[14] = @and;
                  _4[15] = dir;
                  // Fetches the INSERT variable.
                  Object ltx = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.INSERT"}, false, false, ((INeedEngine)this).GetEngine());
                  {
                  #pragma warning disable 0219
                  Object[] _5 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  edvClient = (EDV.EDVServer.Client)_5[0];
                  edvSender = (EDV.EDVServer.Variable)_5[1];
                  edvJSData = (EDV.EDVServer.EDVJSData)_5[2];
                  @or = _5[12];
                  @add = _5[13];
                  @and = Convert.ToString(_5[14], true);
                  dir = _5[15];
                  #pragma warning restore 0219
                  }
                  ltv.obj = Convert.ToObject(ltx, ((INeedEngine)this).GetEngine());
                  // Sets INSERT's Value to true; this write comes before the one to OPEN, in the
                  // script's order.
                  ltu.SetValue(true);
                  // ltz and lua are both let, the binding used to set OPEN's Value.
                  LateBinding ltz = let, lua = let;
                  Object[] _6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  _6[0] = edvClient;
                  _6[1] = edvSender;
                  _6[2] = edvJSData;
                  _6[3] = v;
                  _6[4] = @as;
                  _6[5] = by;
                  _6[6] = @do;
                  _6[7] = dt;
                  _6[8] = @if;
                  _6[9] = @in;
                  _6[10] = @is;
                  _6[11] = on;
                  _6[12] = @or;
                  _6[13] = @add;
                  _6[14] = @and;
                  _6[15] = dir;
                  // Fetches the OPEN variable.
                  Object luc = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN"}, false, false, ((INeedEngine)this).GetEngine());
                  {
                  #pragma warning disable 0219
                  Object[] _7 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  edvClient = (EDV.EDVServer.Client)_7[0];
                  edvSender = (EDV.EDVServer.Variable)_7[1];
                  edvJSData = (EDV.EDVServer.EDVJSData)_7[2];
                  @or = _7[12];
                  @add = _7[13];
                  @and = Convert.ToString(_7[14], true);
                  dir = _7[15];
                  #pragma warning restore 0219
                  }
                  lua.obj = Convert.ToObject(luc, ((INeedEngine)this).GetEngine());
                  // Sets OPEN's Value to true after INSERT has been set.
                  ltz.SetValue(true);
                  // lue and luf are both ltb, the binding used to restore ROW.ID.
                  LateBinding lue = ltb, luf = ltb;
                  Object[] _8 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  _8[0] = edvClient;
                  _8[1] = edvSender;
                  _8[2] = edvJSData;
                  _8[3] = v;
                  _8[4] = @as;
                  _8[5] = by;
                  _8[6] = @do;
                  _8[7] = dt;
                  _8[8] = @if;
                  _8[9] = @in;
                  _8[10] = @is;
                  _8[11] = on;
                  _8[12] = @or;
                  _8[13] = @add;
                  _8[14] = @and;
                  _8[15] = dir;
                  // Fetches ROW.ID again rather than reusing the earlier lookup result, so the
                  // write goes to whatever variable edvar returns now.
                  Object luh = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"}, false, false, ((INeedEngine)this).GetEngine());
                  {
                  #pragma warning disable 0219
                  Object[] _9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  edvClient = (EDV.EDVServer.Client)_9[0];
                  edvSender = (EDV.EDVServer.Variable)_9[1];
                  edvJSData = (EDV.EDVServer.EDVJSData)_9[2];
                  @or = _9[12];
                  @add = _9[13];
                  @and = Convert.ToString(_9[14], true);
                  dir = _9[15];
                  #pragma warning restore 0219
                  }
                  luf.obj = Convert.ToObject(luh, ((INeedEngine)this).GetEngine());
                  // Writes lKey back, so ROW.ID ends up with the string captured before INSERT and
                  // OPEN were set; a numeric ID therefore comes back as text.
                  lue.SetValue(@and);
                  // luj and luk are both ltc, the binding used to set SEARCH's Value.
                  LateBinding luj = ltc, luk = ltc;
                  Object[] _10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  _10[0] = edvClient;
                  _10[1] = edvSender;
                  _10[2] = edvJSData;
                  _10[3] = v;
                  _10[4] = @as;
                  _10[5] = by;
                  _10[6] = @do;
                  _10[7] = dt;
                  _10[8] = @if;
                  _10[9] = @in;
                  _10[10] = @is;
                  _10[11] = on;
                  _10[12] = @or;
                  _10[13] = @add;
                  _10[14] = @and;
                  _10[15] = dir;
                  // Fetches the SEARCH variable.
                  Object lum = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), @as, new Object [] {@".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH"}, false, false, ((INeedEngine)this).GetEngine());
                  {
                  #pragma warning disable 0219
                  Object[] _11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                  edvClient = (EDV.EDVServer.Client)_11[0];
                  edvSender = (EDV.EDVServer.Variable)_11[1];
                  edvJSData = (EDV.EDVServer.EDVJSData)_11[2];
                  @or = _11[12];
                  @add = _11[13];
                  @and = Convert.ToString(_11[14], true);
                  dir = _11[15];
                  #pragma warning restore 0219
                  }
                  luk.obj = Convert.ToObject(lum, ((INeedEngine)this).GetEngine());
                  // SEARCH is set last, so when it changes, ROW.ID already holds the restored key.
                  luj.SetValue(true);
               }
            }
            {
            #pragma warning disable 0219
            // Copies the final local values into the frame whether or not the body ran, just
            // before the frame is popped.
            Object[] _ = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            _[0] = edvClient;
            _[1] = edvSender;
            _[2] = edvJSData;
            _[3] = v;
            _[4] = @as;
            _[5] = by;
            _[6] = @do;
            _[7] = dt;
            _[8] = @if;
            _[9] = @in;
            _[10] = @is;
            _[11] = on;
            _[12] = @or;
            _[13] = @add;
            _[14] = @and;
            _[15] = dir;
            #pragma warning restore 0219
            }
         }
         finally {
            ((INeedEngine)this).GetEngine().PopScriptObject();
         }
         // Returns dir, which stays null unless slot 15 was written while the frame was on top.
         return dir;
      }
      /// <summary>
      /// Runs the code named by another variable's value plus a suffix. It reads edvClient and
      /// edvJSData from slots 0 and 2 of the parent frame, converts the linked variable's Value
      /// with a late-bound ToString call, and passes the joined name to edvServer.edvcode. For
      /// example, if variable A holds "B" and psubvar is ".C", it runs the code for "B.C".
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar) {
         ScriptObject @if = v.ScriptObjectStackTop().GetParent();
         Object[] @in = ((StackFrame)@if).localVars;
         Object @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@in[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@in[2];
         #pragma warning restore 0219
         @if.GetParent();
         LateBinding dt = new LateBinding("ToString");
         dt.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, by, @do).Value, v);
         @as = EDV.EDVServer.edvServer.edvcode((Convert.ToString(dt.Call(new Object [] {}, false, false, v), true) + psubvar), by, @do);
         ScriptObject @is = v.ScriptObjectStackTop().GetParent();
         Object[] on = ((StackFrame)@is).localVars;
         // Writing slots 0 and 2 back is why ValueFromScript reloads its locals after each helper
         // call.
         on[0] = by;
         on[2] = @do;
         @is.GetParent();
         return @as;
      }
      /// <summary>
      /// Resolves a variable. With a sender it indexes the sender by name. Without one it asks
      /// edvServer.edvar, using the client and script data from slots 0 and 2 of the parent frame.
      /// The script's edvSender != undefined test becomes a null check here.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject dt = v.ScriptObjectStackTop().GetParent();
         Object[] @if = ((StackFrame)dt).localVars;
         EDV.EDVInterfaces.IVariable @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@if[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@if[2];
         #pragma warning restore 0219
         dt.GetParent();
         if (!(edvSender == null)) {
            @as = edvSender[varName];
         }
         else {
            @as = EDV.EDVServer.edvServer.edvar(varName, by, @do);
         }
         ScriptObject @in = v.ScriptObjectStackTop().GetParent();
         Object[] @is = ((StackFrame)@in).localVars;
         // Restores the client and script data in the parent frame; ValueFromScript reads them
         // back after this call.
         @is[0] = by;
         @is[2] = @do;
         @in.GetParent();
         return @as;
      }
      /// <summary>
      /// Follows one level of indirection: the first lookup's Value, turned into a string by a
      /// late-bound ToString, is the name for the second lookup. For example, if variable L holds
      /// the number 5, the result is the variable named "5"; if L holds "X.Y", it is the variable
      /// named "X.Y". Both lookups use the client and script data from parent-frame slots 0 and 2.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine v, String varLinkName) {
         ScriptObject @if = v.ScriptObjectStackTop().GetParent();
         Object[] @in = ((StackFrame)@if).localVars;
         EDV.EDVInterfaces.IVariable @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@in[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@in[2];
         #pragma warning restore 0219
         @if.GetParent();
         LateBinding dt = new LateBinding("ToString");
         dt.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, by, @do).Value, v);
         @as = EDV.EDVServer.edvServer.edvar(Convert.ToString(dt.Call(new Object [] {}, false, false, v), true), by, @do);
         ScriptObject @is = v.ScriptObjectStackTop().GetParent();
         Object[] on = ((StackFrame)@is).localVars;
         on[0] = by;
         on[2] = @do;
         @is.GetParent();
         return @as;
      }
      /// <summary>
      /// Returns just the Value of the named variable, looked up with the client and script data
      /// from parent-frame slots 0 and 2, and writes both back before returning.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValue(Object @this, VsaEngine v, String varName) {
         ScriptObject dt = v.ScriptObjectStackTop().GetParent();
         Object[] @if = ((StackFrame)dt).localVars;
         Object @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@if[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@if[2];
         #pragma warning restore 0219
         dt.GetParent();
         @as = EDV.EDVServer.edvServer.edvar(varName, by, @do).Value;
         ScriptObject @in = v.ScriptObjectStackTop().GetParent();
         Object[] @is = ((StackFrame)@in).localVars;
         @is[0] = by;
         @is[2] = @do;
         @in.GetParent();
         return @as;
      }
      /// <summary>
      /// Returns the named variable's ValueSerialized unless its run-time type is an array. In that
      /// case it returns DBNull.Value, which is how the script's null appears here. GetType and
      /// IsArray are both called through late binding, so the check uses the actual type: a byte[]
      /// yields DBNull.Value, while a string is returned as is.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValueSerialized(Object @this, VsaEngine v, String varName) {
         ScriptObject @is = v.ScriptObjectStackTop().GetParent();
         Object[] on = ((StackFrame)@is).localVars;
         Object @as, by;
         #pragma warning disable 0219
         EDV.EDVServer.Client @do = (EDV.EDVServer.Client)on[0];
         EDV.EDVServer.EDVJSData dt = (EDV.EDVServer.EDVJSData)on[2];
         #pragma warning restore 0219
         @is.GetParent();
         LateBinding @if = new LateBinding("GetType"), @in = new LateBinding("IsArray");
         @as = EDV.EDVServer.edvServer.edvar(varName, @do, dt).ValueSerialized;
         @if.obj = Convert.ToObject(@as, v);
         @in.obj = Convert.ToObject(@if.Call(new Object [] {}, false, false, v), v);
         if (Convert.ToBoolean(@in.GetNonMissingValue(), true)) by = System.DBNull.Value;
         else by = @as;
         ScriptObject @and = v.ScriptObjectStackTop().GetParent();
         Object[] dir = ((StackFrame)@and).localVars;
         dir[0] = @do;
         dir[2] = dt;
         @and.GetParent();
         return by;
      }
      /// <summary>
      /// Returns the Name of a variable, resolved as in EdvVar: from the sender by name when a
      /// sender is given, otherwise through edvServer.edvar with the client and script data from
      /// parent-frame slots 0 and 2.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static String EdvVarName(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject dt = v.ScriptObjectStackTop().GetParent();
         Object[] @if = ((StackFrame)dt).localVars;
         String @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@if[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@if[2];
         #pragma warning restore 0219
         dt.GetParent();
         if (!(edvSender == null)) {
            @as = edvSender[varName].Name;
         }
         else {
            @as = EDV.EDVServer.edvServer.edvar(varName, by, @do).Name;
         }
         ScriptObject @in = v.ScriptObjectStackTop().GetParent();
         Object[] @is = ((StackFrame)@in).localVars;
         @is[0] = by;
         @is[2] = @do;
         @in.GetParent();
         return @as;
      }
      /// <summary>
      /// Builds a variable from source with Variable.FromModel. When newName is given, the result
      /// goes through the client's Clone under that name. Only the client is taken from slot 0 of
      /// the parent frame, since this helper does not use script data.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine v, Object source, String newName) {
         ScriptObject @do = v.ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)((StackFrame)@do).localVars[0];
         #pragma warning restore 0219
         @do.GetParent();
         if (newName == null) {
            @as = EDV.EDVServer.Variable.FromModel(source);
         }
         else {
            @as = by.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
         }
         ScriptObject @if = v.ScriptObjectStackTop().GetParent();
         ((StackFrame)@if).localVars[0] = by;
         @if.GetParent();
         return @as;
      }
      /// <summary>
      /// Runs edvServer.edvcode for pvar. A non-null args is wrapped in a new EDVJSData; otherwise
      /// the caller's script data from slot 2 is passed on. Either way, the caller's original
      /// script data, not the wrapped one, is written back to slot 2.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args) {
         ScriptObject dt = v.ScriptObjectStackTop().GetParent();
         Object[] @if = ((StackFrame)dt).localVars;
         Object @as;
         #pragma warning disable 0219
         EDV.EDVServer.Client by = (EDV.EDVServer.Client)@if[0];
         EDV.EDVServer.EDVJSData @do = (EDV.EDVServer.EDVJSData)@if[2];
         #pragma warning restore 0219
         dt.GetParent();
         @as = EDV.EDVServer.edvServer.edvcode(pvar, by, args != null ? new EDV.EDVServer.EDVJSData(args) : @do);
         ScriptObject @in = v.ScriptObjectStackTop().GetParent();
         Object[] @is = ((StackFrame)@in).localVars;
         @is[0] = by;
         @is[2] = @do;
         @in.GetParent();
         return @as;
      }
      /// <summary>
      /// Holds execution at a debug point. It repeatedly calls EDVDebug.Pause with the script
      /// data's edvDebugId (0 when there is no script data), the line, the current localValues and
      /// a this object. Each non-null string Pause returns is evaluated, and the result becomes
      /// localValues for the next Pause call; if evaluation throws, localValues becomes "Error : "
      /// plus the message. The loop ends when Pause returns null.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject) {
         #pragma warning disable 0219
         // by and @do occupy slots 4 and 5 of this method's frame; by also receives the exception
         // value in the catch block.
         Object by = default(Object), @do = default(Object);
         #pragma warning restore 0219
         ScriptObject @in = v.ScriptObjectStackTop().GetParent();
         String @as;
         // Takes the script data from slot 2 of the parent frame; it is kept in dt and written
         // back there around each evaluation.
         EDV.EDVServer.EDVJSData dt = (EDV.EDVServer.EDVJSData)((StackFrame)@in).localVars[2];
         @in.GetParent();
         String @if;
         // thisObject falls back to @this when it is null or DBNull.Value, matching the script's
         // undefined-or-null test.
         while ((@as = @if = EDV.EDVServer.EDVDebug.Pause(dt == null ? 0 : dt.edvDebugId, line, localValues, (thisObject == null || thisObject == System.DBNull.Value) ? @this : thisObject)) != null) {
            try {
               // Stores the script data in the parent frame before evaluating, so helpers called
               // from the evaluated text read the current value from slot 2.
               ScriptObject on = v.ScriptObjectStackTop().GetParent();
               ((StackFrame)on).localVars[2] = dt;
               on.GetParent();
               {
               #pragma warning disable 0219
               // Copies the parameters and locals into this method's own frame slots 0 to 6, so
               // the evaluated text can read and change them by name.
               Object[] _ = ((StackFrame)v.ScriptObjectStackTop()).localVars;
               _[0] = line;
               _[1] = localValues;
               _[2] = thisObject;
               _[3] = @as;
               _[4] = by;
               _[5] = @do;
               _[6] = dt;
               #pragma warning restore 0219
               }
               // Evaluates the returned text against this engine, whose top scope is this method's
               // frame.
               Object @and = Eval.JScriptEvaluate(@as, v);
               ScriptObject dir = v.ScriptObjectStackTop().GetParent();
               // Reloads the script data from the parent frame, since the evaluated text may have
               // called helpers that rewrite slot 2.
               dt = (EDV.EDVServer.EDVJSData)((StackFrame)dir).localVars[2];
               dir.GetParent();
               {
               #pragma warning disable 0219
               Object[] _0 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
               // Reads back everything the evaluated text may have changed. line is coerced back
               // to Int32 because its slot may now hold a value of any type.
               line = (int)Convert.Coerce2(_0[0], TypeCode.Int32, false);
               localValues = _0[1];
               thisObject = _0[2];
               @as = Convert.ToString(_0[3], true);
               by = _0[4];
               @do = _0[5];
               dt = (EDV.EDVServer.EDVJSData)_0[6];
               #pragma warning restore 0219
               }
               // The evaluation result replaces localValues after the reload, so it overrides any
               // assignment to localValues made inside the evaluated text.
               localValues = @and;
            }
            catch (Exception @int) {
               by = Try.JScriptExceptionValue(@int, v);
               // The exception is turned into a script value first, so the message sent to the
               // next Pause call is a JScript string.
               localValues = "Error : " + Convert.ToString(by, true);
            }
         }
         {
         #pragma warning disable 0219
         // After the loop, the script data goes back to parent slot 2 and the final values go back
         // to this frame's slots, as at the end of each evaluation.
         ScriptObject lte = v.ScriptObjectStackTop().GetParent();
         ((StackFrame)lte).localVars[2] = dt;
         lte.GetParent();
         Object[] _ = ((StackFrame)v.ScriptObjectStackTop()).localVars;
         _[0] = line;
         _[1] = localValues;
         _[2] = thisObject;
         _[3] = @as;
         _[4] = by;
         _[5] = @do;
         _[6] = dt;
         #pragma warning restore 0219
         }
         return ;
      }
   }
}
