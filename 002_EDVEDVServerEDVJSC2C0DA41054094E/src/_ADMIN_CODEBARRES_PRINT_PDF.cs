/*
 * Turns a sender variable's HTML into PDF bytes for one client. The constructor wraps the static
 * jjs method in a script closure and stores it as the variable's value, so callers invoke jjs with
 * arguments, sender and client. jjs reads an optional page setup and builds a temp file path under
 * the web root. It renders the sender's Where result to that PDF, then reads the file's bytes,
 * deletes the file and returns the bytes. Any failure sets edvServer.Error to a message and
 * returns that message instead of bytes.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [Serializable()]
    public class __VELDETEC__ADMIN_CODEBARRES_PRINT_PDF : EDVServer.EDVJSC.JSCVariable  {
        /// <summary>
        /// Script text of the function that jjs carries out; the constructor also passes it as the
        /// function text when it builds the function object.
        /// </summary>
        public static object _edvjsc_source = "(function(arguments, edvSender, edvClient){\r\n\tvar pageSetup = edvSender[\"PageSetup\"];\r\n\tif(pageSetup != null)\r\n\t\tpageSetup = new EDV.edvPrint.PageSetupParams(pageSetup.Value);\r\n\tvar pdfFile = edvSender[\".{SYS}.Web.RootPath\"].Value + \"\\\\temp\\\\\"\r\n\t\t+ edvTools.NameWithoutDomClient(edvSender.Name).Substring(1)\r\n\t\t+ \".\" + edvClient.ClientID + \".pdf\";\r\n\ttry {\r\n\t\tedvPrint.HtmlToPdf(edvSender.Where({}, edvSender, edvClient), pdfFile, pageSetup);\r\n\t\tif(!File.Exists(pdfFile))\r\n\t\t\treturn edvServer.Error = edvSender.Name + \" : \" + pdfFile + \" n'a pas été créé !\";\r\n\t\tvar bytes = File.ReadAllBytes(pdfFile);\r\n\t\tFile.Delete(pdfFile);\r\n\t\treturn bytes;\r\n\t}\r\n\tcatch(ex){\r\n\t\treturn edvServer.Error = edvSender.Name + \" : Erreur \" + ex\r\n\t\t\t+ \"\\r\\n\" + edvSender.Name\r\n\t\t\t+ \"\\r\\n\" + edvjs.json(arguments)\r\n\t\t;\r\n\t}\r\n})";
        public const double _edvjsc_time = 1.8331867016688582E+21;
        public static int _edvjsc_line = 46723;

        private void jjr(){
        }

        
        public __VELDETEC__ADMIN_CODEBARRES_PRINT_PDF(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient){
            this.jjr();
// Binds jjs under the name "anonymous 8" with three parameters; the eight local field slots,
// indexed 0 to 7, name those parameters and the script's locals, including the catch variable.
object edvUserCodeBarreMixBuffInPDF = (object)Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_PRINT_PDF).TypeHandle, "anonymous 8", "jjs", new string[3]{ "arguments", "edvSender", "edvClient" }, new Microsoft.JScript.JSLocalField[8]{ new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("pageSetup", typeof(object).TypeHandle, 3), new Microsoft.JScript.JSLocalField("pdfFile", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("bytes", typeof(byte[]).TypeHandle, 6), new Microsoft.JScript.JSLocalField("ex:620", typeof(object).TypeHandle, 7) }, false, false, "function(arguments, edvSender, edvClient){\r\n\tvar pageSetup = edvSender[\"PageSetup\"];\r\n\tif(pageSetup != null)\r\n\t\tpageSetup = new EDV.edvPrint.PageSetupParams(pageSetup.Value);\r\n\tvar pdfFile = edvSender[\".{SYS}.Web.RootPath\"].Value + \"\\\\temp\\\\\"\r\n\t\t+ edvTools.NameWithoutDomClient(edvSender.Name).Substring(1)\r\n\t\t+ \".\" + edvClient.ClientID + \".pdf\";\r\n\ttry {\r\n\t\tedvPrint.HtmlToPdf(edvSender.Where({}, edvSender, edvClient), pdfFile, pageSetup);\r\n\t\tif(!File.Exists(pdfFile))\r\n\t\t\treturn edvServer.Error = edvSender.Name + \" : \" + pdfFile + \" n'a pas été créé !\";\r\n\t\tvar bytes = File.ReadAllBytes(pdfFile);\r\n\t\tFile.Delete(pdfFile);\r\n\t\treturn bytes;\r\n\t}\r\n\tcatch(ex){\r\n\t\treturn edvServer.Error = edvSender.Name + \" : Erreur \" + ex\r\n\t\t\t+ \"\\r\\n\" + edvSender.Name\r\n\t\t\t+ \"\\r\\n\" + edvjs.json(arguments)\r\n\t\t;\r\n\t}\r\n}", ((Microsoft.JScript.INeedEngine)this).GetEngine());

            // The variable keeps this instance and, as its value, a closure over the function
            // object, so later calls on the variable reach jjs.
            me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
            me.Value = (object)new Microsoft.JScript.Closure((Microsoft.JScript.FunctionObject)edvUserCodeBarreMixBuffInPDF);
        }

        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                JSFunctionAttributeEnum.IsNested | 
                JSFunctionAttributeEnum.HasEngine))]
        public static object jjs(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, object arguments, object edvSender, object edvClient){
            // Same as indexing edvSender["PageSetup"] in script, resolved against the default this
            // object of the current scope.
            object pageSetup = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(v), edvSender, new object[]{ "PageSetup" }, false, true, v);
            // When a page setup entry exists, it is replaced by PageSetupParams built from its
            // Value text.
            if(!Microsoft.JScript.Equality.JScriptEquals(pageSetup, System.DBNull.Value))
                pageSetup = new EDV.edvPrint.PageSetupParams(MemberString(pageSetup, "Value", v), (EDV.EDVInterfaces.IVariable)null, (EDV.EDVInterfaces.IClient)null);

            object rootPath = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(v), edvSender, new object[]{ ".{SYS}.Web.RootPath" }, false, true, v);
            // Example: root path C:\site, a sender name reduced by NameWithoutDomClient to
            // "xLABELS" and client ID 7 give C:\site\temp\LABELS.7.pdf. Substring(1) drops the
            // first character and throws on an empty name; since this runs before the try, that
            // exception leaves jjs uncaught. The client ID in the file name keeps each client's
            // file separate.
            string pdfFile = MemberString(rootPath, "Value", v) + "\\temp\\"
                + EDV.edvTools.NameWithoutDomClient(MemberString(edvSender, "Name", v)).Substring(1)
                + "." + MemberString(edvClient, "ClientID", v) + ".pdf";
            try {
                Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
                where.obj = Microsoft.JScript.Convert.ToObject(edvSender, v);
                // Where receives a new empty object plus the sender and client; its result is
                // converted to a string and used as the HTML.
                object html = where.Call(new object[]{ v.GetOriginalObjectConstructor().ConstructObject(), edvSender, edvClient }, false, false, v);
                EDV.edvPrint.HtmlToPdf(Microsoft.JScript.Convert.ToString(html, true), pdfFile, (EDV.edvPrint.PageSetupParams)pageSetup);
                // Assigning to edvServer.Error yields the message, so the same string is both
                // recorded and returned.
                if(!System.IO.File.Exists(pdfFile))
                    return EDV.EDVServer.edvServer.Error = MemberString(edvSender, "Name", v) + " : " + pdfFile + " n'a pas été créé !";
                byte[] bytes = System.IO.File.ReadAllBytes(pdfFile);
                // The file is deleted only after its bytes are in memory.
                System.IO.File.Delete(pdfFile);
                return bytes;
            }
            catch(System.Exception exception){
                // Converts the .NET exception into the value the script's catch clause receives.
                object ex = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                // The message repeats the sender name and appends the call arguments as JSON.
                return EDV.EDVServer.edvServer.Error = MemberString(edvSender, "Name", v) + " : Erreur " + Microsoft.JScript.Convert.ToString(ex, true)
                    + "\r\n" + MemberString(edvSender, "Name", v)
                    + "\r\n" + EDV.EDVServer.edvjs.json(arguments, false);
            }
        }

        /// <summary>
        /// The activation object on top of the engine's scope stack supplies the this object for
        /// late-bound calls.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine v){
            return ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Reads a named member through late binding and converts it to a string, so every caller
        /// gets text whatever the member's type.
        /// </summary>
        private static string MemberString(object target, string name, Microsoft.JScript.Vsa.VsaEngine v){
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, v);
            return Microsoft.JScript.Convert.ToString(member.GetNonMissingValue(), true);
        }

    }
}
