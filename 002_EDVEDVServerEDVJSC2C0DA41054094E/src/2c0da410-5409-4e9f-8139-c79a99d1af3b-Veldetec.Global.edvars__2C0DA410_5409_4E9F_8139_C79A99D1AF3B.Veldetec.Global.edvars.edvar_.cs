/*
 * Ties a server variable to this script object. The constructor stores itself on the variable,
 * then sets the variable's value by calling Where on one edvar lookup, with a second lookup as the
 * argument, both made through the given client. Static fields keep the same expression as script
 * text.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{ 
    [Serializable]
    public class __VELDETEC__GLOBAL_PARAM_QUOTAS_USEDATEGRP : JSCVariable
    { 

        static __VELDETEC__GLOBAL_PARAM_QUOTAS_USEDATEGRP()
        {
            _edvjsc_source = "edvar(\".{LIBRARY}.EDV.TYPE.FUNCTION.EDV\").Where(edvar(\".{VELDETEC}.GLOBAL.PARAM.QUOTAS.USEDATEGRP.SCRIPTCODE\"));";  
            _edvjsc_line = 57701; } 

        public static object _edvjsc_source; 

        public const double _edvjsc_time = 1.8331867016688598E+21;

        public static int _edvjsc_line; 

        private void lpl() { } 

        // JS special constructor 

        public __VELDETEC__GLOBAL_PARAM_QUOTAS_USEDATEGRP(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient)
        { 
            lpl();
            
            me.jscObject = this;

            // Both lookups pass null as their second argument and share the constructor's client.
            me.Value = edvar(".{LIBRARY}.EDV.TYPE.FUNCTION.EDV", null, edvClient).Where(edvar(".{VELDETEC}.GLOBAL.PARAM.QUOTAS.USEDATEGRP.SCRIPTCODE", null, edvClient)); 
        }
    } 
}
