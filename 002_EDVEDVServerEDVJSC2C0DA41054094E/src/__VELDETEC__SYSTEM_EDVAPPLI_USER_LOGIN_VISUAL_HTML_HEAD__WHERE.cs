/*
 * Builds a text result for a sender by late-binding to the "{WEB}" entry of edv, calling the Where
 * member of its HEAD value with the sender, then appending a line break and the server's rendering
 * of ".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD". Every piece of output goes through echo, which fills
 * one shared StringBuilder.
 */
using System;
using System.Data;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        public static new object _edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender));\r\necho(\"\\r\\n\");\r(edvechocode(\".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD\"));";
        public const double _edvjsc_time = 1833186701668337E+6;
        public static new int _edvjsc_line = 35136;
        public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
        {//edvjsc constructor
			// If v has no parent, the constructor returns early and leaves me unset; otherwise
			// this object becomes the parent's jscObject.
			if((this.me = (EDV.EDVServer.Variable)v.Parent)==null)return;this.me.jscObject = this;
		}
        
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            System.Text.StringBuilder _echocode = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Microsoft.JScript.LateBinding head = new Microsoft.JScript.LateBinding("HEAD");
            Microsoft.JScript.LateBinding whereCall = new Microsoft.JScript.LateBinding("Where");
            // Calls edv with "{WEB}" as its single argument, and the result becomes the object
            // HEAD is read from.
            head.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(this, edv, new object[] { "{WEB}" }, false, true, engine), engine);
            whereCall.obj = Microsoft.JScript.Convert.ToObject(head.GetNonMissingValue(), engine);
            // HEAD's Where is called with edvSender as its only argument.
            echo(ref _echocode, whereCall.Call(new object[] { edvSender }, false, false, engine));
            echo(ref _echocode, "\r\n");
            edvechocode(ref _echocode, ".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD", edvClient, edvJSData);
            return _echocode == null ? (object)System.DBNull.Value : _echocode.ToString();
        }

        /// <summary>
        /// Turns booleans into lowercase "true" or "false" rather than .NET's "True" or "False",
        /// and null into an empty string. The builder is created on the first call, so callers
        /// start with null.
        /// </summary>
        private static void echo(ref System.Text.StringBuilder _echocode, object expr) {
            if (expr is string) {
            } else if (expr is bool) {
                expr = (bool)expr ? "true" : "false";
            } else {
                expr = expr == null ? "" : expr.ToString();
            }
            if (_echocode == null)
                _echocode = new System.Text.StringBuilder();
            _echocode.Append(expr);
        }

        private static void edvechocode(ref System.Text.StringBuilder _echocode, object pvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            // The output of edvcode goes through echo, so the same conversions apply to it.
            echo(ref _echocode, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData));
        }
    }
}
