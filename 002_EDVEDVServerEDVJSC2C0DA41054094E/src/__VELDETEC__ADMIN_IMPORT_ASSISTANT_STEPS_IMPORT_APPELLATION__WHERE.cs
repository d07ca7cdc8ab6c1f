/*
 * Runs one step of an import assistant that loads appellation records into the Sélection table and
 * grape/appellation links into the CépageSélection table from files named in the call's arguments.
 * Where may first purge rows that nothing references, then drives each import by writing the
 * shared IMPORT.DATA variables and checking their ERROR value. It returns a message on the first
 * failure. Otherwise it signals the STEPDONE variable and returns DBNull. The GetMember, SetMember
 * and CallMember helpers reach the untyped JScript objects by name at run time.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Data;
    using System.IO;
    using System.IO.Ports;
    using System.Net.Mail;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds a JScript text of the step's logic, set once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const System.Double _edvjsc_time = 1.833186701665554e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Static initializer that fills _edvjsc_source and _edvjsc_line before any instance is
        /// built.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION__WHERE() {
            _edvjsc_source = @"if(!arguments) return(""Arguments manquants"");


if(arguments.fileAppellation && File.Exists(arguments.fileAppellation)){
	if(arguments.purge){
		edv.Veldetec.cx().execute(""DELETE FROM Sélection WHERE IdSélection NOT IN (SELECT Sélection FROM Chargement)"");
		if(arguments.fileCepageSelection)
			edv.Veldetec.cx().execute(""DELETE FROM CépageSélection WHERE Sélection NOT IN (SELECT IdSélection FROM Sélection)"");
	}
	
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"").Value = ""Sélection"";
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"").Value = arguments.fileAppellation;
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"").Value = true;
	if(edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"").Value)
		return(""Importation des appellations : "" + edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"").Value);
}
if(arguments.fileCepageSelection && File.Exists(arguments.fileCepageAppellation)){
	
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"").Value = ""CépageSélection"";
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"").Value = arguments.fileCepageSelection;
	edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"").Value = true;
	if(edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"").Value)
		return(""Importation des associations Cépage/Appellation : "" + edvar("".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"").Value);
}
edvar("".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"").Where(edvSender, edvClient);";
            _edvjsc_line = 46380;
        }
        
        /// <summary>
        /// Binds this object to the parent of the given variable, so the step's logic hangs on the
        /// parent. The cast throws if the parent is not an EDV.EDVServer.Variable.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // With no parent there is nothing to attach to, so jscObject is left unset.
            if (parent == null) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns a French error string on failure, or DBNull.Value once every requested import
        /// has finished without error.
        /// </summary>
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object arguments = edvJSData != null ? edvJSData.Arguments : null;
            // A null edvJSData or falsy arguments stops the step before any database or variable
            // is touched.
            if (!IsTrue(arguments)) {
                return "Arguments manquants";
            }
            
            object fileAppellation = GetMember(arguments, "fileAppellation");
            // Both the path must be truthy and the file must exist. A missing file silently skips
            // this import instead of failing.
            if (IsTrue(fileAppellation) && File.Exists(ToText(fileAppellation))) {
                // Purging is only offered alongside an appellation import.
                if (IsTrue(GetMember(arguments, "purge"))) {
                    // Removes selections that no Chargement row points to. This delete must run
                    // first, because the next one keys on which Sélection rows survive.
                    Execute("DELETE FROM Sélection WHERE IdSélection NOT IN (SELECT Sélection FROM Chargement)");
                    if (IsTrue(GetMember(arguments, "fileCepageSelection")))
                        Execute("DELETE FROM CépageSélection WHERE Sélection NOT IN (SELECT IdSélection FROM Sélection)");
                }
                
                // TABLENAME and FILE are written before IMPORT is set to true, and ERROR is read
                // straight after. Any truthy ERROR ends the method with a prefixed message, so the
                // link import below is then skipped.
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME", edvClient, edvJSData), "Value", "Sélection");
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", edvClient, edvJSData), "Value", GetMember(arguments, "fileAppellation"));
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT", edvClient, edvJSData), "Value", true);
                if (IsTrue(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", edvClient, edvJSData).Value))
                    return "Importation des appellations : " + ToText(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", edvClient, edvJSData).Value);
            }
            
            object fileCepageSelection = GetMember(arguments, "fileCepageSelection");
            // Runs independently of the first block. Links are imported even when no appellation
            // file was given, as long as this file exists.
            if (IsTrue(fileCepageSelection) && File.Exists(ToText(fileCepageSelection))) {
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME", edvClient, edvJSData), "Value", "CépageSélection");
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", edvClient, edvJSData), "Value", GetMember(arguments, "fileCepageSelection"));
                SetMember(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT", edvClient, edvJSData), "Value", true);
                if (IsTrue(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", edvClient, edvJSData).Value))
                    return "Importation des associations Cépage/Appellation : " + ToText(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", edvClient, edvJSData).Value);
            }
            
            // Reached only when no import reported an error. It also runs when neither file was
            // present, so the step counts as done with nothing imported.
            CallMember(edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE", edvClient, edvJSData), "Where", edvSender, edvClient);
            return System.DBNull.Value;
        }
        
        private static EDV.EDVInterfaces.IVariable edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Resolves edv.Veldetec.cx() anew on every call and passes the SQL text to that
        /// connection's execute method.
        /// </summary>
        private void Execute(string sql) {
            object database = GetMember(JSCVariable.edv, "Veldetec");
            object connection = CallMember(database, "cx");
            CallMember(connection, "execute", sql);
        }
        
        /// <summary>
        /// Uses JScript truthiness: null, undefined, 0, NaN and the empty string are false.
        /// </summary>
        private static bool IsTrue(object value) {
            return Microsoft.JScript.Convert.ToBoolean(value, true);
        }
        
        private static string ToText(object value) {
            return Microsoft.JScript.Convert.ToString(value, true);
        }
        
        /// <summary>
        /// Looks up a named property at run time through a JScript late binding. The target is
        /// first converted to a JScript object under this instance's engine.
        /// </summary>
        private object GetMember(object target, string name) {
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Assigns a named property at run time, the same way GetMember reads one.
        /// </summary>
        private void SetMember(object target, string name, object value) {
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }
        
        /// <summary>
        /// Calls a named method on the target with the given arguments as a plain call, not as a
        /// constructor, and returns its result.
        /// </summary>
        private object CallMember(object target, string name, params object[] args) {
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }
    }
}
