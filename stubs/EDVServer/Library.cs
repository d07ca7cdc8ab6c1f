// Stands in for the script host: its page and script library, which the scripts call and no script defines: the
// global edv object's HTML, JS and Type members and its {WEB}, {HTML} and {Sys} objects, and the library variables
// .{WEB}.*, .{HTML}.*, .{APPLICATIONS}.EDVSTATS.VISUAL.HTML(.CSS/.HEAD), .{LIBRARY}.EDV.*, .{SYS}.SERVERSTATE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.JScript;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public partial class Project
    {
        /// <summary>edv.HTML: the HTML elements the pages put in (SELECT, CheckBox, INPUT …).</summary>
        public HtmlLibrary HTML { get; } = new HtmlLibrary();

        /// <summary>edv.JS.Object.ToString(value).</summary>
        public JSLibrary JS { get; } = new JSLibrary();

        /// <summary>edv.Type.Code.Minimize(language, code).</summary>
        public TypeLibrary Type { get; } = new TypeLibrary();
    }

    public class JSLibrary
    {
        public ObjectType Object { get; } = new ObjectType();

        public class ObjectType
        {
            /// <summary>The value as indented JSON text.</summary>
            public string ToString(object value) => edvjs.json(value, true);
        }
    }

    public class TypeLibrary
    {
        public CodeType Code { get; } = new CodeType();

        public class CodeType
        {
            /// <summary>Shortens script ("js") or style ("css") text in place: each line trimmed, empty lines
            /// dropped, and for css the /* */ comments.</summary>
            public string Minimize(string language, StringBuilder code)
            {
                if (code == null)
                    return "";
                string text = code.ToString();
                if (string.Equals(language, "css", StringComparison.OrdinalIgnoreCase))
                    text = Regex.Replace(text, @"/\*.*?\*/", "", RegexOptions.Singleline);
                text = string.Join("\r\n", text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
                code.Clear().Append(text);
                return text;
            }
        }
    }

    /// <summary>edv["{Sys}"].Admin.User: the administrator, from the setting .{SYS}.ADMIN.USER.EMAIL.</summary>
    public class AdminUser
    {
        public object EMail => edvServer.Find(".{SYS}.ADMIN.USER.EMAIL", true).Value;
    }

    /// <summary>A variable of the host's library: the host computes its value and answers its Where calls, whose
    /// arguments come in any order (the sender variable, the arguments object, the client); a web request names
    /// the sender in its arguments (edvSender=NAME), whereas a null that a script passes as the sender stays null.</summary>
    public class VarLibrary : VarClass
    {
        internal delegate object Function(Variable sender, object arguments, Client client);

        internal static readonly Dictionary<string, Function> Functions = new Dictionary<string, Function>(StringComparer.OrdinalIgnoreCase);

        public override bool Read(Variable owner, string path, Variable read, out object value)
        {
            value = null;
            if (path.Length > 0 || !Functions.TryGetValue(owner.Name, out Function f))
                return false;
            value = f(null, null, edvServer.Client);
            return true;
        }

        public override bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            result = null;
            if (path.Length > 0 || !Functions.TryGetValue(owner.Name, out Function f))
                return false;
            Variable sender = null;
            object arguments = null;
            Client client = null;
            foreach (object a in args)
            {
                if (a is Client c) client = client ?? c;
                else if (a is Variable v) sender = sender ?? v;
                else if (arguments == null && !(a is Missing || a is Empty || a is DBNull)) arguments = a;
            }
            object named = Html.Option(arguments, "edvSender");
            if (sender == null && named != null && !args.Any(a => a == null || a is DBNull))
                sender = edvServer.Find(JSConvert.ToString(named, true), true);
            result = f(sender, arguments, client ?? edvServer.Client);
            return true;
        }
    }

    public static partial class edvServer
    {
        /// <summary>The assembly the scripts were loaded from.</summary>
        static System.Reflection.Assembly scriptAssembly;

        /// <summary>Creates the library variables and the edv object's {WEB}, {HTML} and {Sys} members.</summary>
        static void LoadLibrary(System.Reflection.Assembly assembly)
        {
            scriptAssembly = assembly;
            Library(".{WEB}.CSS", (s, a, c) => Web.Css(a));
            Library(".{WEB}.HEAD", (s, a, c) => Web.Head(a));
            Library(".{WEB}.MAIN", Web.Main);
            // the editors' scripts (the code editor, TinyMCE) are not served here: their page head parts are empty
            Library(".{WEB}.EDV.UI.EDVCODEEDITOR.HEAD", (s, a, c) => "");
            Library(".{WEB}.EDV.JQUERY.TINYMCE.HEAD", (s, a, c) => "");
            Library(".{HTML}.SELECT", (s, a, c) => Html.Select(a, s));
            Library(".{HTML}.TABLE", (s, a, c) => Statistics.Table(s?.Value as System.Data.DataTable, s));
            Library(".{HTML}.DATETIMEPICKER", (s, a, c) => Html.DateTimePicker(a, s));
            Library(".{HTML}.ICON", (s, a, c) => Html.Icon(a, s));
            Library(".{HTML}.EDVSTAT", (s, a, c) => Statistics.Stat(a, s, c));
            Library(".{HTML}.EDVSTAT.DOCUMENT", (s, a, c) => Statistics.Document(a, s, c));
            Library(".{HTML}.EDVSTAT.PDF.PRINT", (s, a, c) => Statistics.Pdf(a, s, c));
            Library(".{APPLICATIONS}.EDVSTATS.VISUAL.HTML", Statistics.Application);
            Library(".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS", (s, a, c) => Web.Css(a) + Statistics.Style);
            Library(".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD", (s, a, c) => Web.Head(a));
            Library(".{LIBRARY}.EDV.JSC.SERVER.SETSCRIPT", (s, a, c) => SetScript(a));
            Library(".{LIBRARY}.EDV.TYPE.FUNCTION.EDV", (s, a, c) => FunctionEdv(s));
            Find(".{LIBRARY}.EDV.TYPE.DIRECTORY.DELETE", true).StoredValue = new Action<string, bool, object, object>((dir, recursive, client, unused) => Directory.Delete(dir, recursive));
            Find(".{SYS}.SERVERSTATE", true).StoredValue = true;

            var edv = (Project)edvjs.edv;
            var web = Members(".{WEB}", "CSS", "HEAD", "Main");
            edv.SetMemberValue2("{WEB}", web);
            edv.SetMemberValue2("{Web}", web);
            edv.SetMemberValue2("{HTML}", Members(".{HTML}", "ICON"));
            var admin = new JSObject();
            admin.SetMemberValue2("User", new AdminUser());
            var sys = new JSObject();
            sys.SetMemberValue2("Admin", admin);
            edv.SetMemberValue2("{Sys}", sys);
        }

        static void Library(string name, VarLibrary.Function function)
        {
            VarLibrary.Functions[name] = function;
            Find(name, true).ClassName = nameof(VarLibrary);
        }

        static JSObject Members(string domain, params string[] names)
        {
            var members = new JSObject();
            foreach (string name in names)
                members.SetMemberValue2(name, Find(domain + "." + name, true));
            return members;
        }

        /// <summary>The script compiler: the scripts are compiled into the script assembly already, so the scripts
        /// of the variables whose name matches "root" are bound anew (their ONSCRIPTING runs); the text says so.</summary>
        static string SetScript(object arguments)
        {
            var root = new Regex(JSConvert.ToString(Html.Option(arguments, "root") ?? "", true), RegexOptions.IgnoreCase);
            var bound = All().Where(v => root.IsMatch(v.Name)
                && (v.ScriptType != null && v.EventScript == null || v.Child("ONSCRIPTING", false)?.EventScript != null)).ToList();
            foreach (Variable v in bound)
                Rebind(v);
            return "SETSCRIPT : " + bound.Count + " variables matching \"" + root + "\" bound anew to their scripts, compiled already in "
                + Path.GetFileName(scriptAssembly?.Location) + "; "
                + JSConvert.ToString(Html.Option(arguments, "assembly") ?? "", true) + " is not written";
        }

        /// <summary>A function value made from the code in the given variable's value: an empty code gives a function
        /// that returns nothing; any other code would need a JScript compiler, which this host has not.</summary>
        static object FunctionEdv(Variable code)
        {
            string text = JSConvert.ToString(code?.Value ?? "", true);
            if (text.Trim().Length > 0)
                throw new NotSupportedException(".{LIBRARY}.EDV.TYPE.FUNCTION.EDV: this host does not compile the JScript text of " + code.Name);
            return new Func<object>(() => null);
        }
    }

    /// <summary>The page frame of the .{WEB} library: style sheets, scripts and the page around a content.</summary>
    static class Web
    {
        static string Cache(object arguments) =>
            Html.Option(arguments, "cache") is bool b && !b ? "" : "?edvwbsrv=cache," + edvServer.Version;

        static string Min(object arguments)
        {
            object mini = Html.Option(arguments, "miniJS");
            return mini == null || JSConvert.ToBoolean(mini, true) && !"false".Equals(mini) ? ".min" : "";
        }

        static string Setting(string name) => Html.Text(edvServer.Find(name, true).Value);

        internal static string Css(object arguments)
        {
            string cache = Cache(arguments);
            return "<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edvHtml.css" + cache + "\"/>\r\n"
                + "<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/ui-lightness/jquery-ui-" + Setting(".{WEB}.CSS.JQUERY") + ".custom.min.css" + cache + "\"/>\r\n";
        }

        internal static string Head(object arguments)
        {
            string cache = Cache(arguments), min = Min(arguments);
            var text = new StringBuilder();
            text.Append("<script src=\"/edv/js/jquery-").Append(Setting(".{WEB}.HEAD.JQUERY")).Append(min).Append(".js").Append(cache).Append("\" type=\"text/javascript\"></script>\r\n");
            text.Append("<script src=\"/edv/js/jquery-ui-").Append(Setting(".{WEB}.CSS.JQUERY")).Append(".custom").Append(min).Append(".js").Append(cache).Append("\" type=\"text/javascript\"></script>\r\n");
            text.Append("<script src=\"/edv/js/edvHtml").Append(min).Append(".js").Append(cache).Append("\" type=\"text/javascript\"></script>\r\n");
            if (JSConvert.ToBoolean(Html.Option(arguments, "UI"), true))
                text.Append("<script src=\"/edv/js/edv.UI").Append(min).Append(".js").Append(cache).Append("\" type=\"text/javascript\"></script>\r\n");
            if (JSConvert.ToBoolean(Html.Option(arguments, "$form"), true))
                text.Append("<script src=\"/edv/js/jquery.form.js\" type=\"text/javascript\"></script>\r\n");
            return text.ToString();
        }

        /// <summary>The whole page of the sender's content: a sender X.MAIN.HTML shows X (the page variable of a
        /// X.VISUAL.HTML.MAIN.HTML), any other sender itself; arguments.Main.Inner names a child of the sender to show
        /// instead. The page's own CSS and HEAD children, where it has them, replace the library's.</summary>
        internal static object Main(Variable sender, object arguments, Client client)
        {
            var main = edvServer.Find(".{WEB}.MAIN", true);
            object inner = Html.Option(Html.Option(arguments, "Main"), "Inner");
            Variable page = sender == null || sender == main ? null
                : inner != null ? (Variable)sender[JSConvert.ToString(inner, true)]
                : sender.NameUpper.EndsWith(".MAIN.HTML") ? (Variable)sender.Parent.Parent : sender;
            var data = new EDVJSData(arguments);
            var text = new StringBuilder("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n");
            text.Append(Part(page, "CSS", data, client) ?? Css(arguments));
            text.Append(Part(page, "HEAD", data, client) ?? Head(arguments));
            text.Append("<title>").Append(Html.Escape(Part(page, "TITLE", data, client) ?? page?.Name)).Append("</title>\r\n</head>\r\n<body class=\"edv\">\r\n<div id=\"MainInner\">\r\n");
            text.Append(page == null ? "<div class=\"edvError\">Appel récursif de .{WEB}.Main</div>" : Html.Text(edvServer.edvcode(page, client, data)));
            return text.Append("\r\n</div>\r\n</body>\r\n</html>").ToString();
        }

        /// <summary>The text of the page's child (CSS, HEAD, TITLE) if it has a script or a value.</summary>
        static string Part(Variable page, string name, EDVJSData data, Client client)
        {
            Variable part = page?.Child(name, false);
            if (part == null || part.WhereScript == null && part.StoredValue == null)
                return null;
            return Html.Text(edvServer.edvcode(part, client, data));
        }
    }
}
