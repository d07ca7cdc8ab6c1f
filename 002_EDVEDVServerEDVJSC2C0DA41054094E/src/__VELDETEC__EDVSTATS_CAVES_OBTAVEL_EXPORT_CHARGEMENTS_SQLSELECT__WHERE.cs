/*
 * Builds the text of a SQL SELECT over the Chargement and Métayage tables by running a fixed
 * sequence of script steps on the JScript engine. Where pushes a 19-slot stack frame and declares
 * nested script functions backed by the static methods below. It then alternates echo calls, which
 * append text to a StringBuilder kept in frame slot 3, with edvar lookups of the start and end
 * date and hour variables. A C# array mirrors the frame: StoreLocals runs before each script call
 * and LoadLocals after it, so both copies stay in step. The text gathered in the buffer is
 * returned, and the frame is always popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Text;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Script-backed variable whose Where override yields the SQL text. Its nested functions find
    /// their shared state, the client, the call data, the echo buffer and the function objects, in
    /// the enclosing Where frame rather than in instance fields.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE : JSCVariable
    {
        
        /// <summary>
        /// Script text describing the same echo and edvar steps that Where performs; the static
        /// constructor sets it once per type.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677326E+21;
        
        /// <summary>
        /// Set once by the static constructor; nothing in this class reads it afterwards.
        /// </summary>
        public static int _edvjsc_line;
        
        static __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE()
        {
            // The script's SQL literal uses \r\n line breaks, matching the CRLF breaks in the
            // verbatim literal that Where echoes.
            _edvjsc_source = @"echo(""SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\r\nCodeSite AS CodeSite0,\r\nLPAD(NoChargement,4, '0') AS NumChgnt,\r\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\r\nCépage,\r\nSélection,\r\nRamassage,\r\nLPAD(Masse, 4, '0') AS Pesée,\r\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\r\nCodeSite AS CodeSite1,\r\nNoQuai, \r\nInfoChargnt1,\r\nQualité,\r\nInfoChargnt2,\r\nCodeSite AS CodeSite2, \r\nDate_Format(DateCh,'%H%i') AS HE,\r\nDate_Format(DateSortie,'%H%i') AS HS\r\nFROM Chargement\r\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE DateCh BETWEEN '"");
echo((edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"").Value).ToString(""yyyy-MM-dd""));
echo("" "");
echo(edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"").Value);
echo(""' AND '"");
echo((edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"").Value).ToString(""yyyy-MM-dd""));
echo("" "");
echo(edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"").Value);
echo(""'\r\nAND NOT CodeSite LIKE 'P%'\r\n"");";
            _edvjsc_line = 57281;
        }
        
        private void InitializeMembers()
        {
        }
        
        /// <summary>
        /// Binds this object to the parent of v, not to v itself, and registers it as that parent's
        /// script object only when a parent exists.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable parent;
            // The parent is read once and kept in a local so the null test below and the
            // assignment to the inherited me field use the same reference.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality is used here, so a missing parent ends construction early: me stays
            // unset and no jscObject is registered.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Registration is the last step, so the parent only ever points at a fully constructed
            // instance.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the assembled SQL text, or DBNull.Value when the echo buffer is empty at the
        /// end. The result is the fixed column list, then "WHERE DateCh BETWEEN 'D1 H1' AND 'D2
        /// H2'", then a line excluding sites that start with P. D1 and D2 are the start and end
        /// date variables formatted as yyyy-MM-dd, and H1 and H2 are the two hour variables as they
        /// stand. Every string inserted between the quotes goes through EscapeSqlValue first.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object RtnObj = default(object);
            // The field list fixes each slot number; the static methods below reach slots 0, 2, 3
            // and 4 by position, so reordering this list breaks them all.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything after the push runs inside try, so the finally block pops the frame even
            // when a lookup or echo throws; otherwise the engine's scope stack would be left one
            // level too deep.
            try
            {
                // Binds the script name echo to the static Echo method; the _echocode field at
                // index 3 is how the function reaches the shared buffer.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
                // Declares edvechocode, backed by EdvEchoCode, which echoes the result of running
                // another variable's code.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvechocodelinked, backed by EdvEchoCodeLinked; unlike edvcodelinked it
                // appends psubvar only when the resolved name does not already end with it.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcodelinked, backed by EdvCodeLinked, which returns the code result
                // instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar, backed by EdvVar; Where calls it through CallScriptFunction to
                // fetch the four date and hour variables.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, backed by EdvVarLinked, a two-step lookup in which one
                // variable's value names the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, backed by EdvVarValue, which returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized, backed by EdvVarValueSerialized, which returns
                // the serialized value except when it is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, backed by EdvVarName, which returns a variable's Name
                // instead of the variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew, backed by EdvNew, which builds a variable from a model and
                // renames it through the client when a new name is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, backed by EdvCode, which runs a variable's code with either
                // the current call data or data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause, backed by EdvDebugPause; the true flag goes with that
                // method having its own stack frame, whose seven fields it reads and writes by
                // index.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:757", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Separate late bindings for each lookup step; their obj field is set just before
                // use, so each one points at the value it is about to read.
                Microsoft.JScript.LateBinding dateDebutValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateDebutToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding dateDebutHeureValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateFinValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateFinToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding dateFinHeureValue = new Microsoft.JScript.LateBinding("Value");
                // The engine is fetched once here; it is the same engine the frame was pushed on,
                // so every Store and Load below sees that frame at the top of the stack.
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // Under JScript equality a null client matches DBNull.Value, so a call without a
                // client leaves session null instead of dereferencing it.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // The same guard applies to the call data: arguments becomes null when edvJSData
                // is missing.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Mirrors the script frame: 0-2 parameters, 3 echo buffer, 4-15 script functions, 16 session, 17 arguments, 18 return value.
                object[] locals = new object[] {
                            edvClient,
                            edvSender,
                            edvJSData,
                            null,
                            echo,
                            edvechocode,
                            edvechocodelinked,
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause,
                            session,
                            arguments,
                            RtnObj};
                // Column widths come from the SQL functions: DATE_FORMAT with %d%m%y gives six
                // characters and %H%i gives four. LPAD left-fills to a fixed width and cuts longer
                // values, so load number 7 becomes 0007 and a badge code is space-padded to 12.
                // FORMAT(Degré, 2) then LPAD to 5 turns 9.5 into 9.50 and then 09.50. The text
                // ends on an opening quote, which the start date completes.
                this.CallScriptFunction(engine, locals, echo, @"SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,
CodeSite AS CodeSite0,
LPAD(NoChargement,4, '0') AS NumChgnt,
LPAD(CodeBadge, 12, ' ') AS Exploitation,
Cépage,
Sélection,
Ramassage,
LPAD(Masse, 4, '0') AS Pesée,
LPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,
CodeSite AS CodeSite1,
NoQuai, 
InfoChargnt1,
Qualité,
InfoChargnt2,
CodeSite AS CodeSite2, 
Date_Format(DateCh,'%H%i') AS HE,
Date_Format(DateSortie,'%H%i') AS HS
FROM Chargement
INNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage
WHERE DateCh BETWEEN '");
                // edvar is called with only a name, so its sender argument is absent and the
                // lookup goes through the server rather than through a sender variable.
                object dateDebut = this.CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT");
                // Reads the variable's Value and formats it as yyyy-MM-dd, a ten-character
                // year-month-day text that fits the comparison against DateCh.
                object dateDebutText = FormatDate(engine, dateDebut, dateDebutValue, dateDebutToString);
                // Refreshes the array from the frame before the next echo stores it back, keeping
                // both copies of the buffer slot equal.
                LoadLocals(engine, locals);
                // The date text is escaped before echo, so a single quote inside it cannot end the
                // SQL string literal early.
                this.CallScriptFunction(engine, locals, echo, EscapeSqlValue(dateDebutText));
                this.CallScriptFunction(engine, locals, echo, " ");
                // The hour variable is read the same way but is not reformatted; its Value is
                // inserted as it stands, after the space that separates it from the date.
                object dateDebutHeure = this.CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE");
                dateDebutHeureValue.obj = Microsoft.JScript.Convert.ToObject(dateDebutHeure, engine);
                // GetNonMissingValue reads the Value member through late binding; a non-string
                // result passes EscapeSqlValue unchanged and echo turns it into text.
                this.CallScriptFunction(engine, locals, echo, EscapeSqlValue(dateDebutHeureValue.GetNonMissingValue()));
                // Closes the start literal and opens the end literal; BETWEEN includes both
                // bounds.
                this.CallScriptFunction(engine, locals, echo, "' AND '");
                // The end bound repeats the start-bound steps with the DATE_FIN variables, so the
                // two halves of the range are formatted the same way.
                object dateFin = this.CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN");
                object dateFinText = FormatDate(engine, dateFin, dateFinValue, dateFinToString);
                LoadLocals(engine, locals);
                this.CallScriptFunction(engine, locals, echo, EscapeSqlValue(dateFinText));
                this.CallScriptFunction(engine, locals, echo, " ");
                // The end hour is fetched last and placed after the space that follows the end
                // date.
                object dateFinHeure = this.CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE");
                dateFinHeureValue.obj = Microsoft.JScript.Convert.ToObject(dateFinHeure, engine);
                this.CallScriptFunction(engine, locals, echo, EscapeSqlValue(dateFinHeureValue.GetNonMissingValue()));
                // Closes the end literal and adds a filter on rows whose CodeSite begins with P;
                // LIKE 'P%' matches P followed by any characters, including none.
                this.CallScriptFunction(engine, locals, echo, "'\r\nAND NOT CodeSite LIKE 'P%'\r\n");
                // Every run has echoed at least once by now, and Echo stores the buffer it creates
                // in slot 3, so this test checks that the buffer survived the round trips.
                if (!Microsoft.JScript.Equality.JScriptEquals(locals[3], System.DBNull.Value))
                {
                    // Stores and reloads around the conversion so that slot 18 and the buffer slot
                    // agree between the array and the frame before the return value is set.
                    StoreLocals(engine, locals);
                    string echoedCode = ((System.Text.StringBuilder)(locals[3])).ToString();
                    LoadLocals(engine, locals);
                    // The return value goes into slot 18, the frame's return-value field, before
                    // being stored, so the frame and RtnObj hold the same result.
                    locals[18] = echoedCode;
                }
                else
                {
                    // DBNull.Value is how JScript represents null, so callers receive a script
                    // null when nothing was echoed.
                    locals[18] = System.DBNull.Value;
                }
                // A final store publishes slot 18 to the frame; RtnObj is then taken from the
                // array, which holds the same object.
                StoreLocals(engine, locals);
                RtnObj = locals[18];
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after the frame has been popped; RtnObj is only assigned inside try, so if
            // an earlier step throws, the exception propagates and nothing is returned.
            return RtnObj;
        }
        
        /// <summary>
        /// Calls one script function with a single argument while keeping the C# array and the
        /// engine frame in step. Callees such as Echo read and write the frame directly, so the
        /// store beforehand and the load afterwards are both required.
        /// </summary>
        private object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, Microsoft.JScript.ScriptFunction function, object argument)
        {
            // Without this store the callee would see stale slots, for example a missing buffer in
            // slot 3, and Echo would start a new StringBuilder, dropping the text gathered so far.
            StoreLocals(engine, locals);
            // The this object is the default this of the activation object at the top of the
            // engine stack, which is the Where frame pushed earlier.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            // Reloads slot 3 after Echo may have created the buffer; if this were skipped, the
            // next StoreLocals would write null back over the buffer and lose the text.
            LoadLocals(engine, locals);
            return result;
        }
        
        /// <summary>
        /// Copies all 19 array slots into the top frame's localVars by index; the frame must have
        /// at least as many slots as the array, which the 19-field push guarantees.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            object[] frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            for (int i = 0; i < locals.Length; i++)
            {
                frameVars[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Reads back only the slots that script calls can change here: the three parameters, the
        /// buffer, session, arguments and the return value.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            object[] frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            // The casts fail at once if a script call left a value of the wrong type in one of
            // these slots, instead of letting it surface later.
            locals[0] = ((EDV.EDVServer.Client)(frameVars[0]));
            locals[1] = ((EDV.EDVServer.Variable)(frameVars[1]));
            locals[2] = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            locals[3] = ((System.Text.StringBuilder)(frameVars[3]));
            // Slots 4 to 15, the function objects, are not reloaded, so the next StoreLocals
            // rewrites them from the array whatever the script did to them.
            locals[16] = frameVars[16];
            locals[17] = frameVars[17];
            locals[18] = frameVars[18];
        }
        
        /// <summary>
        /// Two late-bound steps: first read the variable's Value, then call ToString("yyyy-MM-dd")
        /// on that value. For a date value this gives four-digit year, two-digit month and
        /// two-digit day joined by dashes; what other value types give depends on their own
        /// ToString.
        /// </summary>
        private static object FormatDate(Microsoft.JScript.Vsa.VsaEngine engine, object variable, Microsoft.JScript.LateBinding valueBinding, Microsoft.JScript.LateBinding toStringBinding)
        {
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            // The first binding's obj is set just before reading, so it reads Value from this
            // variable and not from the one used on the previous call.
            object value = valueBinding.GetNonMissingValue();
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // The format string is passed as the only argument, so the call resolves to the
            // one-parameter ToString overload.
            return toStringBinding.Call(new object[] {
                        "yyyy-MM-dd"}, false, false, engine);
        }
        
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL string: each backslash is doubled
        /// and each single quote is doubled. For example a'b\c becomes a''b\\c. Values that are not
        /// strings, including null, come back unchanged.
        /// </summary>
        private static object EscapeSqlValue(object value)
        {
            string text = value as string;
            // The as cast gives null both for null and for non-string values, so both take the
            // early return.
            if (text == null)
            {
                return value;
            }
            // The two Replace calls do not feed each other: the first adds only backslashes and
            // the second adds only quotes, so no character is escaped twice.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Appends one value as text to the buffer that lives in slot 3 of the enclosing Where
        /// frame. Strings go in as they are, booleans become true or false, and datetime values use
        /// their ToString. Undefined and null become the empty string, and any other value uses its
        /// ToString. The buffer is created on first use, and the reference is written back so later
        /// calls and Where see it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The caller's frame is one level up from the top of the scope stack; Echo has no
            // frame of its own, so the Where frame is found through GetParent.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            // The buffer is taken from the parent frame each time rather than cached, so it is
            // always the one Where last stored.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[3]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The branch is chosen by the JScript type name, not the .NET type, so for example a
            // boxed bool reports boolean and takes the true or false text.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Gives lowercase true and false; the default branch would otherwise use the
                    // .NET ToString and produce True and False.
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                // Dates use their default ToString, with no explicit format; Where avoids this
                // path for the range bounds by formatting them before echoing.
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                // Undefined is written as nothing, so an absent value leaves no text in the query.
                case "undefined":
                    expr = "";
                    break;
                default:
                    object text;
                    // JScript equality makes null match DBNull.Value here, so a null value adds
                    // nothing rather than failing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        text = "";
                    }
                    else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                    break;
            }
            // On the first echo the slot is still empty, so a new builder is created; later calls
            // reuse the one already stored.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine the value is added followed by a line break; Where always passes a
            // single argument and builds its own line breaks into the literals.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // The buffer is written back to the parent frame's slot 3 because a builder created
            // above exists only in this method until it is stored there.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScope)).localVars[3] = ((object)(echoCode));
            outerScope.GetParent();
        }
        
        /// <summary>
        /// Runs the code of pvar through the server and echoes the result into the shared buffer.
        /// When args is null the caller's call data is reused; otherwise a new EDVJSData is built
        /// from args. result is never assigned, so the method returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            parentScope.GetParent();
            // Writes the client, data and echo function back to the parent frame before echo runs,
            // since echo works on that frame's slots.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeVars[4] = echo;
            storeScope.GetParent();
            // edvcode runs before echo does; whatever text it returns is what gets appended.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data))}, false, false, v);
            // Reloads the three slots after echo, in case the call changed the frame.
            Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadVars[0]));
            data = ((EDV.EDVServer.EDVJSData)(loadVars[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v)));
            loadScope.GetParent();
            // Stores the reloaded values once more, so the frame ends with the same client, data
            // and echo it held after the call.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalVars[0] = client;
            finalVars[2] = data;
            finalVars[4] = echo;
            finalScope.GetParent();
            // Always returns null.
            return result;
        }
        
        /// <summary>
        /// Resolves a variable name from another variable's value, optionally adds a suffix, runs
        /// that variable's code and echoes the result. For example, if pvarlink holds A.B and
        /// psubvar is .C, the code of A.B.C is run; if the value is already A.B.C it is used as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object varName;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linking variable's Value is converted to text with ToString, so any value type
            // can hold a variable name.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value)), v);
            varName = valueToString.Call(new object[0], false, false, v);
            // JScript truthiness decides whether a suffix is used: null and the empty string count
            // as false and leave the name unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                        psubvar}, false, false, v), true))
                {
                    // The suffix is appended only when the name does not already end with it, so
                    // calling twice with the same suffix never doubles it.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Stores the client, data and echo slots before the echo call and reloads them
            // afterwards, the same round trip as in EdvEchoCode.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeVars[4] = echo;
            storeScope.GetParent();
            // The name is resolved through the server with the caller's own call data; this method
            // has no args parameter.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, client, data)}, false, false, v);
            Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadVars[0]));
            data = ((EDV.EDVServer.EDVJSData)(loadVars[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v)));
            loadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalVars[0] = client;
            finalVars[2] = data;
            finalVars[4] = echo;
            finalScope.GetParent();
        }
        
        /// <summary>
        /// Resolves a variable name from another variable's value, appends psubvar without checking
        /// the ending, and returns the result of running that variable's code. With A.B and .C it
        /// runs A.B.C even if the value already ended in .C; a null psubvar adds nothing, because
        /// C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value)), v);
            // The linked value is converted to text before concatenation, so non-string values
            // still form a name.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true) + psubvar), client, data);
            // Only client and data are written back; this method does not touch the echo slot.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name: from the given sender when one is passed, otherwise through
        /// the server using the caller's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            // JScript equality with null also matches undefined and DBNull.Value, so an omitted
            // sender falls back to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of varLinkName is converted to text and used as the name of
        /// the variable to return. If X holds the text Y, the result is variable Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value)), v);
            // The inner lookup uses the same client and call data as the outer one, so both names
            // resolve in the same context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, using the caller's client and call data;
        /// the client and data slots are written back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable's serialized value, or DBNull.Value, the JScript null, when that
        /// value is an array. For example, a serialized string is returned as is, while a
        /// serialized array of values comes back as null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // IsArray is read from the runtime type through late binding, so any array type,
            // whatever its element type, takes the null branch.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of a variable found the same way as in EdvVar: from the sender when
        /// given, otherwise through the server.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model. Without a new name it returns Variable.FromModel(source)
        /// directly; with a name it passes that variable to the client's Clone along with the name.
        /// Only the client slot of the parent frame is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            // A newName left out by the script arrives as null and takes the first branch.
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(storeScope)).localVars[0] = client;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs the code of pvar through the server and returns its result. When args is null the
        /// caller's call data is passed on unchanged; otherwise a new EDVJSData wraps args.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentScope.GetParent();
            // Call data built from args is used for this call only; the parent frame's data slot
            // is written back with the caller's original data.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data));
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Debug pause loop. It hands the line, local values and this object to EDVDebug.Pause,
        /// which returns either text to evaluate or null to resume. Each returned text is evaluated
        /// on the engine, and its result becomes the local values sent on the next pause. A thrown
        /// error is sent instead as a string starting with Error. The method's own frame slots 0 to
        /// 6 are kept in step with its locals around each evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            // The debug id is 0 when there is no call data. A null or DBNull this object is
            // replaced by the this the function was called with. The loop ends only when Pause
            // returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value)) ? data.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null)
            {
                try
                {
                    // Stores the call data in the parent frame before evaluation, so evaluated
                    // code sees the current value in the enclosing scope.
                    Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = ((object)(data));
                    storeScope.GetParent();
                    // This method has its own frame, at the top of the stack; its slots follow the
                    // field order line, localValues, thisObject, toEval, msg, return value and
                    // edvJSData.
                    object[] storeVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    storeVars[0] = ((object)(line));
                    storeVars[1] = localValues;
                    storeVars[2] = thisObject;
                    storeVars[3] = toEval;
                    storeVars[4] = msg;
                    storeVars[5] = returnValue;
                    storeVars[6] = data;
                    // Evaluated code runs against this frame, so it can read and change the values
                    // just stored.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
                    // Reads the parent's data slot and then its own slots back, so changes made by
                    // evaluated code reach the next Pause call.
                    Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
                    data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]));
                    loadScope.GetParent();
                    object[] loadVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(loadVars[0], System.TypeCode.Int32, false)));
                    localValues = loadVars[1];
                    thisObject = loadVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadVars[3], true);
                    msg = loadVars[4];
                    returnValue = loadVars[5];
                    data = ((EDV.EDVServer.EDVJSData)(loadVars[6]));
                    // The evaluation result overwrites whatever localValues was reloaded as, so
                    // the next pause reports the result rather than the reloaded slot.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Any exception is turned into its JScript value and reported as text, so a
                    // failing evaluation does not end the pause loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ((object)(("Error : " + Microsoft.JScript.Convert.ToString(msg, true))));
                }
            }
            // After the loop the final values are stored once more in the parent and own frames,
            // leaving both in the state reached by the last evaluation.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalScope)).localVars[2] = ((object)(data));
            finalScope.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = ((object)(line));
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = data;
        }
    }
}
