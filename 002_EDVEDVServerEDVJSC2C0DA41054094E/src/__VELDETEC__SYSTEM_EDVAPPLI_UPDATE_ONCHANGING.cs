/*
 * Attaches a script object to a server Variable and, when a script runs, gives it a JScript scope
 * holding helper functions. These helpers look up variables, follow links, read values or names,
 * clone models, invoke code and pause for debugging. ValueFromScript pushes a stack frame,
 * declares each helper with its JScript source, fills the frame's slots, and pops the frame in a
 * finally block. Each static method below is the body of one helper: it reads the client from slot
 * 0 and the data from slot 2 of the enclosing frame, calls edvServer, then writes those values
 * back. The helpers find their state by slot position, so the frame layout and slot order must
 * stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript.Vsa;
using Microsoft.JScript;
using System.Runtime.CompilerServices;

/// <summary>
/// Serializable lets instances go through .NET serialization. The three static fields are shared by
/// every instance and are not part of that serialized state.
/// </summary>
[Serializable()]
public class __VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING : JSCVariable {

        /// <summary>
        /// Static and mutable, so one value is shared by all instances of this class rather than
        /// held per object.
        /// </summary>
        public static object _edvjsc_source = "";

        /// <summary>
        /// Being const, this value is copied into any assembly that reads it at build time, so
        /// changing it needs those readers rebuilt.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016683347e+021;

        /// <summary>
        /// Static and mutable like the source field, so any write is seen by every instance.
        /// </summary>
        public static int _edvjsc_line = 35636;

        /// <summary>
        /// Has no body; the constructor calls it first, so per-instance setup added here runs
        /// before the instance is attached to its variable.
        /// </summary>
        private void Initialize() {
        }

        /// <summary>
        /// The edvClient argument is accepted but not read here. The wrapper and the Variable it is
        /// built for end up referencing each other.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING(Variable v, Client edvClient) {
                this.Initialize();
                // The inherited field me is assigned v inside the condition, so me is set whatever
                // the outcome. The comparison uses JScript equality against DBNull.Value rather
                // than a C# null check.
                if (Equality.JScriptEquals(me = v, DBNull.Value)) {
                }
                else {
                        // Links back from the variable to this wrapper, so code holding the
                        // Variable can reach its script object through jscObject.
                        me.jscObject = (JSCVariable)this;
                }
        }

        /// <summary>
        /// HasStackFrame marks this method as one that pushes and pops its own JScript frame, which
        /// it does below.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
                // Pushes a frame with fifteen named locals; each position here is the slot index
                // the helper bodies use. For example, edvClient is 0 and edvJSData is 2. The push
                // comes before the helper declarations, so when a helper runs, this frame is the
                // parent of the stack top. Reordering this list without changing every slot read
                // below would hand the helpers the wrong objects.
                StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new JSLocalField("return value", typeof(object).TypeHandle, 14)
                }, ((INeedEngine)this).GetEngine());
                // The C# locals mirror frame slots 3 to 14 and are copied into the frame once all
                // declarations are done.
                ScriptFunction      _edvjsc_edvcodelinked;
                ScriptFunction      _edvjsc_edvar;
                ScriptFunction      _edvjsc_edvarlinked;
                ScriptFunction      _edvjsc_edvarvalue;
                ScriptFunction      _edvjsc_edvarvalueserialized;
                ScriptFunction      _edvjsc_edvarname;
                ScriptFunction      _edvjsc_edvnew;
                ScriptFunction      _edvjsc_edvcode;
                ScriptFunction      _edvjsc_edvDebugPause;
                object              _edvjsc_session;
                object              _edvjsc_arguments;
                object              _edvjsc_return;
                // Nothing later reassigns this, so the method returns null and slot 14 holds null.
                _edvjsc_return = null;
                // The finally block pops the frame pushed above, even when a declaration or copy
                // throws, so the engine's scope stack stays balanced for the caller.
                try {
                        // Declares the JScript function edvcodelinked, whose body is the static
                        // method EdvCodeLinked. The local list gives the function's parameters
                        // first, then its return slot, then edvClient and edvJSData, the outer
                        // names its source refers to.
                        _edvjsc_edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String [] {
                                "pvarlink",
                                "psubvar"
                        }, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t" +
                                "\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData)." +
                                "Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvar with body Edvar. It returns a sender's sub-variable when
                        // a sender is passed, otherwise a server lookup by name.
                        _edvjsc_edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvar", "Edvar", new String [] {
                                "varName",
                                "edvSender"
                        }, new JSLocalField[] {
                                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariab" +
                                "le {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t" +
                                "\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvarlinked with body EdvarLinked. It resolves one variable,
                        // then uses that variable's value as the name of a second one to return.
                        _edvjsc_edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new String [] {
                                "varLinkName"
                        }, new JSLocalField[] {
                                new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                                new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t" +
                                "\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Va" +
                                "lue.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvarvalue with body EdvarValue, which returns only the Value
                        // of the looked-up variable.
                        _edvjsc_edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new String [] {
                                "varName"
                        }, new JSLocalField[] {
                                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNa" +
                                "me, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvarvalueserialized with body EdvarValueSerialized. The extra
                        // local value holds the serialized form while it is type-checked.
                        _edvjsc_edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String [] {
                                "varName"
                        }, new JSLocalField[] {
                                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                                new JSLocalField("value", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value =" +
                                " edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (" +
                                "value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n" +
                                "\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvarname with body EdvarName. Its sender handling mirrors
                        // edvar, but it returns the Name string instead of the variable.
                        _edvjsc_edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new String [] {
                                "varName",
                                "edvSender"
                        }, new JSLocalField[] {
                                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(String).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                                "tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;" +
                                "\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t" +
                                "}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvnew with body EdvNew. Unlike the others, its outer-name list
                        // has only edvClient, because its source never refers to edvJSData.
                        _edvjsc_edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new String [] {
                                "source",
                                "newName"
                        }, new JSLocalField[] {
                                new JSLocalField("source", typeof(object).TypeHandle, 0),
                                new JSLocalField("newName", typeof(String).TypeHandle, 1),
                                new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
                        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newNa" +
                                "me == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClien" +
                                "t.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvcode with body EdvCode. The source chooses between the
                        // current edvJSData and a fresh EDVJSData built from args.
                        _edvjsc_edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new String [] {
                                "pvar",
                                "args"
                        }, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvSe" +
                                "rver.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(" +
                                "args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Declares edvDebugPause with body EdvDebugPause. It is the only
                        // declaration here with true as the first flag, and its method is the only
                        // nested body marked HasStackFrame. Its seven locals, line through
                        // edvJSData, give the slot order that method copies to and from.
                        _edvjsc_edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_UPDATE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String [] {
                                "line",
                                "localValues",
                                "thisObject"
                        }, new JSLocalField[] {
                                new JSLocalField("line", typeof(int).TypeHandle, 0),
                                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new JSLocalField("toEval", typeof(String).TypeHandle, 3),
                                new JSLocalField("msg:481", typeof(object).TypeHandle, 4),
                                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
                        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Objec" +
                                "t) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pau" +
                                "se(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObjec" +
                                "t == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t" +
                                "\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) {" +
                                " localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                        // Slot 12 gets null when edvClient is JScript-equal to DBNull.Value;
                        // otherwise it gets the client's jsObject.
                        _edvjsc_session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (object)edvClient.jsObject;
                        // Slot 13 gets null when edvJSData is JScript-equal to DBNull.Value;
                        // otherwise it gets the data's Arguments.
                        _edvjsc_arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (object)edvJSData.Arguments;
                        // The stack top is still the frame pushed at the start, so this is its
                        // local array, and each index below matches the position in that
                        // JSLocalField list.
                        object[]    downvars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        // The helper bodies read slots 0 and 2 by number, so the client and data
                        // must stay at exactly these indexes.
                        downvars[0] = edvClient;
                        downvars[1] = edvSender;
                        downvars[2] = edvJSData;
                        // Slots 3 to 11 hold the declared helper functions under the names their
                        // JScript sources use.
                        downvars[3] = _edvjsc_edvcodelinked;
                        downvars[4] = _edvjsc_edvar;
                        downvars[5] = _edvjsc_edvarlinked;
                        downvars[6] = _edvjsc_edvarvalue;
                        downvars[7] = _edvjsc_edvarvalueserialized;
                        downvars[8] = _edvjsc_edvarname;
                        downvars[9] = _edvjsc_edvnew;
                        downvars[10] = _edvjsc_edvcode;
                        downvars[11] = _edvjsc_edvDebugPause;
                        downvars[12] = _edvjsc_session;
                        downvars[13] = _edvjsc_arguments;
                        // Stores the return value, null here, in the frame's "return value" slot.
                        downvars[14] = _edvjsc_return;
                }
                finally {
                        ((INeedEngine)this).GetEngine().PopScriptObject();
                }
                // Reached after the finally block has popped the frame.
                return _edvjsc_return;
        }

        /// <summary>
        /// HasThisObject and HasEngine give the body its This and engine parameters; IsNested tells
        /// the runtime it is a nested function. The method reads its closure, calls edvServer twice
        /// and writes the closure values back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object This, VsaEngine v, String pvarlink, String psubvar) {
                // The parent of the current stack top is treated as the enclosing frame, the one
                // ValueFromScript filled. A different frame there would make the casts below fail
                // or return the wrong objects.
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                object          _edvjsc_return;
                // Slots 0 and 2 are the client and data stored by ValueFromScript; slot 1, the
                // sender, is not used here.
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                // ToString is called through late binding, so it works on whatever the variable's
                // Value holds once that is converted to a script object.
                LateBinding     from0 = new LateBinding("ToString");
                from0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
                // The value's string is joined directly to psubvar and passed to edvcode. For
                // example, a linked value of "Pump1" and a psubvar of ".Start" make edvcode run
                // "Pump1.Start".
                _edvjsc_return = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(from0.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
                // Writes the client and data back into the enclosing frame. Neither local is
                // reassigned in this body, so the values written equal those read.
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Returns a sub-variable of edvSender when one is given, otherwise a server lookup using
        /// the closure's client and data. The write-back at the end leaves the closure values as
        /// read.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Edvar(object This, VsaEngine v, String varName, Variable edvSender) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                IVariable       _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                // The JScript source tests against undefined, while this body tests for null.
                if (edvSender != null) {
                        // The name is resolved through the sender's indexer, so lookup happens
                        // within that variable, not through edvServer.
                        _edvjsc_return = edvSender[varName];
                }
                else {
                        _edvjsc_return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
                }
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Resolves through two lookups: the first variable's value, as a string, names the second.
        /// For example, if variable "Link" holds "Tank.Level", edvarlinked("Link") returns the
        /// variable "Tank.Level".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvarLinked(object This, VsaEngine v, String varLinkName) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                IVariable       _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                // As in EdvCodeLinked, ToString is late-bound on the first variable's Value once
                // it is converted to a script object.
                LateBinding     from0 = new LateBinding("ToString");
                from0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
                // The second lookup uses the same client and data as the first.
                _edvjsc_return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(from0.Call(new object[0], false, false, v), true), edvClient, edvJSData);
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Looks up the variable with the closure's client and data and returns its Value; the
        /// variable object itself is not returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object This, VsaEngine v, String varName) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                object          _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                _edvjsc_return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array-typed value returns
        /// DBNull.Value. The JScript source's null becomes DBNull.Value in this body.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object This, VsaEngine v, String varName) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                object          _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                object          value;
                // GetType and IsArray are both late-bound, so the test runs on the runtime type of
                // whatever ValueSerialized returns.
                LateBinding     from0 = new LateBinding("GetType");
                LateBinding     from1 = new LateBinding("IsArray");
                value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
                from0.obj = Microsoft.JScript.Convert.ToObject(value, v);
                // The first binding calls GetType on the value, and the resulting Type becomes the
                // target for reading IsArray.
                from1.obj = Microsoft.JScript.Convert.ToObject(from0.Call(new object[0], false, false, v), v);
                // For example, a value of type object[] reads IsArray as true and yields
                // DBNull.Value, while a string value is returned unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(from1.GetNonMissingValue(), true)) {
                        _edvjsc_return = DBNull.Value;
                }
                else {
                        _edvjsc_return = value;
                }
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Same branching as Edvar, but returns the Name of the resolved variable instead of the
        /// variable itself.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String EdvarName(object This, VsaEngine v, String varName, Variable edvSender) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                String          _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                // As in Edvar, null here stands for the undefined test in the JScript source.
                if (edvSender != null) {
                        _edvjsc_return = edvSender[varName].Name;
                }
                else {
                        _edvjsc_return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
                }
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Only the client is read from and written back to the closure; this helper does not touch
        /// the data slot.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object This, VsaEngine v, object source, String newName) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                IVariable       _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                ScriptObject    closure = stackTop.GetParent();
                // With no newName, the variable built from the model is returned as is. With a
                // name, the client's Clone is given that variable and the name, and Clone's result
                // is returned.
                if ((object)newName == null) {
                        _edvjsc_return = Variable.FromModel(source);
                }
                else {
                        _edvjsc_return = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
                }
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Runs code through edvServer.edvcode. It passes the closure's data when no args are
        /// given, and a new EDVJSData built from args otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object This, VsaEngine v, object pvar, object args) {
                ScriptObject    stackTop = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar = ((StackFrame)stackTop).localVars;
                object          _edvjsc_return;
                Client          edvClient = (Client)closurevar[0];
                EDVJSData       edvJSData = (EDVJSData)closurevar[2];
                ScriptObject    closure = stackTop.GetParent();
                // The JScript source checks === undefined, while this body checks args against
                // null.
                if (args == null) {
                        _edvjsc_return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
                }
                else{
                        // The new EDVJSData goes only to this call; the closure's edvJSData is
                        // untouched and written back unchanged below.
                        _edvjsc_return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDVJSData(args));
                }
                ScriptObject    stackTop0 = v.ScriptObjectStackTop().GetParent();
                object[]        closurevar0 = ((StackFrame)stackTop0).localVars;
                closurevar0[0] = edvClient;
                closurevar0[2] = edvJSData;
                ScriptObject    closure0 = stackTop0.GetParent();
                return _edvjsc_return;
        }

        /// <summary>
        /// Lets a debugger stop at a line, evaluate expressions in this scope and see their
        /// results. The body has its own frame (HasStackFrame), whose seven slots follow the local
        /// list given for edvDebugPause. It reads edvJSData from slot 2 of the enclosing frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object This, VsaEngine v, int line, object localValues, object thisObject) {
                object              msg = null;
                object              returnValue = null;
                String              toEval = null;
                ScriptObject        stackTop = v.ScriptObjectStackTop().GetParent();
                object[]            closurevar = ((StackFrame)stackTop).localVars;
                EDVJSData           edvJSData = (EDVJSData)closurevar[2];
                ScriptObject        closure = stackTop.GetParent();
                // EDVDebug.Pause returns a string to evaluate, or null to let execution continue.
                // The debug id is 0 when edvJSData is JScript-equal to DBNull.Value, and a null or
                // DBNull thisObject is replaced by This. Each pass sends the latest localValues,
                // so the debugger sees the previous evaluation's result or error text.
                while ((toEval = EDV.EDVServer.EDVDebug.Pause((Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? This : thisObject))) != null) {
                        try {
                                // Puts the current edvJSData into the enclosing frame's slot 2
                                // before evaluating, so evaluated code reading edvJSData sees this
                                // method's value.
                                ScriptObject    stackTopSet = v.ScriptObjectStackTop().GetParent();
                                ((StackFrame)stackTopSet).localVars[2] = edvJSData;
                                stackTopSet.GetParent();
                                // The stack top is this method's own frame. Copying the C# locals
                                // into it lets the evaluated string read and assign line,
                                // localValues, thisObject and the other locals by name.
                                object[]        evalvars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                                evalvars[0] = line;
                                evalvars[1] = localValues;
                                evalvars[2] = thisObject;
                                evalvars[3] = toEval;
                                evalvars[4] = msg;
                                evalvars[5] = returnValue;
                                evalvars[6] = edvJSData;
                                // Evaluates the string in the engine's current scope, so
                                // assignments made by the evaluated code land in the frame slots
                                // filled above.
                                object          result = Eval.JScriptEvaluate(toEval, v);
                                // Reads edvJSData back from the enclosing frame; the later read
                                // from this method's own slot 6 overrides it.
                                ScriptObject    stackTopGet = v.ScriptObjectStackTop().GetParent();
                                edvJSData = (EDVJSData)((StackFrame)stackTopGet).localVars[2];
                                stackTopGet.GetParent();
                                evalvars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                                // The line slot is coerced to Int32, so evaluated code that
                                // assigns a non-integer to line comes back converted.
                                line = (int)Microsoft.JScript.Convert.Coerce2(evalvars[0], TypeCode.Int32, false);
                                localValues = evalvars[1];
                                thisObject = evalvars[2];
                                toEval = Microsoft.JScript.Convert.ToString(evalvars[3], true);
                                msg = evalvars[4];
                                returnValue = evalvars[5];
                                edvJSData = (EDVJSData)evalvars[6];
                                // Overwrites what was just copied back from slot 1, so the value
                                // sent to the next Pause call is the evaluation result, not
                                // anything the code assigned to localValues.
                                localValues = result;
                        }
                        catch (Exception e) {
                                // A failing evaluation does not end the loop. The exception
                                // becomes a script value in msg, and localValues becomes "Error :
                                // " followed by its text; for example, a reference error is
                                // reported back to the debugger on the next Pause.
                                msg = Try.JScriptExceptionValue(e, v);
                                localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                        }
                }
                // After Pause returns null, the final edvJSData goes into the enclosing frame's
                // slot 2 and all seven locals are copied into this method's own frame. That leaves
                // the JScript-visible values matching the C# locals when the function returns.
                ScriptObject    stackTopVal = v.ScriptObjectStackTop().GetParent();
                ((StackFrame)stackTopVal).localVars[2] = edvJSData;
                stackTopVal.GetParent();
                object[]        closurevarval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                closurevarval[0] = line;
                closurevarval[1] = localValues;
                closurevarval[2] = thisObject;
                closurevarval[3] = toEval;
                closurevarval[4] = msg;
                closurevarval[5] = returnValue;
                closurevarval[6] = edvJSData;
        }

}
}
