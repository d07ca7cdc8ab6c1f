/*
 * Clears the RESETALL parameter flag and raises HAVECHANGED when RESETALL is changing and
 * SYSTEM.EDVAPPLI is false. The constructor links the instance to its variable through jscObject.
 * ValueFromScript then looks up each variable by path through the server's edvar for the calling
 * client.
 */
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
[System.Serializable]
public class __VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHECKING : JSCVariable {
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016680534e+21;
    public static int _edvjsc_line;

    static __VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHECKING() {
        // Holds the script text that ValueFromScript carries out step for step.
        _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESETALL\").Changing) {\r\n\tif(!edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Value){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.PARAMS.RESETALL\").Value = false;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.PARAMS.HAVECHANGED\").Value = true;\r\n\t}\r\n}\r\n";
        _edvjsc_line = 56962;
    }

    public __VELDETEC__GLOBAL_PARAMS_RESETALL_ONCHECKING(Variable v, Client edvClient) {
        base.me = v;
        if (v == null) return;
        // A null variable leaves the instance unlinked; otherwise the variable keeps a reference
        // to this handler.
        base.me.jscObject = this;
    }

    private static IVariable edvar(string varName, Client edvClient, EDVJSData edvJSData) {
        return edvServer.edvar(varName, edvClient, edvJSData);
    }

    private static bool IsTrue(object value) {
        return Microsoft.JScript.Convert.ToBoolean(value, true);
    }

    public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
// The check runs only while RESETALL is changing. When EDVAPPLI is true, nothing is written.
if(IsTrue(edvar(".{VELDETEC}.GLOBAL.PARAMS.RESETALL", edvClient, edvJSData).Changing)) {
	if(!IsTrue(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI", edvClient, edvJSData).Value)){
		// Setting RESETALL back to false and HAVECHANGED to true records that the reset took
		// place.
		edvar(".{VELDETEC}.GLOBAL.PARAMS.RESETALL", edvClient, edvJSData).Value = false;
		edvar(".{VELDETEC}.GLOBAL.PARAMS.HAVECHANGED", edvClient, edvJSData).Value = true;
	}
}
        // Returns null on every path, including when no condition matched.
        return null;
    }
}
}
