// Stands in for the script host: the HTML elements of its page library (edv.HTML.SELECT, CheckBox, INPUT, ICON,
// DateTimePicker, edvExpander, edvStat and the variables .{HTML}.SELECT, .DATETIMEPICKER, .ICON). Each helper takes
// an options object and the variable the element shows and sets: the element's name is the variable's name, its value
// the variable's value, unless the options give others.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.JScript;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class HtmlLibrary
    {
        /// <summary>A select of the options' Values (an array, or an object of value: label), else of the lines
        /// "value[TAB]label" of the variable's VALUES child, else true/false for a boolean, else the value alone;
        /// SELECT(variable, client) too.</summary>
        public string SELECT(object options, object variable = null, object client = null) =>
            options is Variable v ? Html.Select(null, v) : Html.Select(options, variable as Variable);

        /// <summary>A check box that posts "name=true" or "name=false", with the label and the class (className, and
        /// classFalse when false) of its state; the options' onclick sees $chk (the posted input) and chkd (the state).</summary>
        public string CheckBox(object options, object variable = null, object client = null)
        {
            var v = variable as Variable;
            bool value = JSConvert.ToBoolean(Html.Option(options, "value") ?? v?.Value, true);
            return "<label class=\"" + Html.Escape(Html.Text(Html.Option(options, "className")) + (value ? "" : " " + Html.Text(Html.Option(options, "classFalse")))) + "\">"
                + "<input type=\"hidden\" name=\"" + Html.Escape(Html.Option(options, "name") ?? v?.Name) + "\" value=\"" + (value ? "true" : "false") + "\"/>"
                + "<input type=\"checkbox\"" + (value ? " checked=\"checked\"" : "") + " onclick=\""
                + Html.Escape("var chkd = this.checked, $chk = $(this).prev().val(chkd ? 'true' : 'false'); " + Html.Text(Html.Option(options, "onclick"))) + "\"/>"
                + Html.Escape(Html.Option(options, value ? "labelTrue" : "labelFalse")) + "</label>";
        }

        /// <summary>A text input of the variable (or of the options' name and value).</summary>
        public string INPUT(object options, object variable = null, object client = null)
        {
            var v = variable as Variable;
            return "<input type=\"text\" name=\"" + Html.Escape(Html.Option(options, "name") ?? v?.Name) + "\" value=\""
                + Html.Escape(Html.Option(options, "value") ?? v?.Value) + "\"" + Html.Attributes(options) + "/>";
        }

        public string ICON(object options, object variable = null, object client = null) => Html.Icon(options, variable as Variable);

        public string DateTimePicker(object options, object variable = null, object client = null) => Html.DateTimePicker(options, variable as Variable);

        /// <summary>A title that opens, when clicked, the statistic (edvcode=.{HTML}.edvStat&amp;edvSender=…)
        /// with the options' edvArgs as request arguments.</summary>
        public string edvExpander(object options, object variable = null, object client = null)
        {
            var link = new StringBuilder("edvcode=.{HTML}.edvStat&edvSender=").Append((variable as Variable)?.Name);
            object args = Html.Option(options, "edvArgs");
            foreach (string key in Html.Keys(args))
                link.Append("&edvArgs.").Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(Html.Text(Html.Option(args, key))));
            object toolBar = Html.Option(options, "toolBar");
            if (toolBar != null)
                link.Append("&edvArgs.toolBar=").Append(Html.Text(toolBar));
            object destination = Html.Option(options, "destination");
            return "<span class=\"edvExpander edvicon " + Html.Escape(Html.Option(options, "icon")) + "\" style=\"" + Html.Escape(Html.Option(options, "style"))
                + "\" name=\"" + Html.Escape(link.ToString()) + "\">"
                + (destination == null ? "" : "<param class=\"edvExpanderOption\" name=\"destination\" value=\"" + Html.Escape(destination) + "\"/>")
                + Html.Text(Html.Option(options, "text")) + "</span>";
        }

        /// <summary>The statistic's rows as a table (see Statistics.Stat).</summary>
        public string edvStat(object options, object variable = null, object client = null) =>
            Statistics.Stat(options, variable as Variable, client as Client ?? edvServer.Client);
    }

    /// <summary>Helpers of the HTML library.</summary>
    static class Html
    {
        /// <summary>A member of a JScript options object; null when it has none (or is undefined).</summary>
        internal static object Option(object options, string name)
        {
            object value = options is ScriptObject o ? o[name] : null;
            return value is Missing || value is Empty ? null : value;
        }

        internal static IEnumerable<string> Keys(object options)
        {
            if (!(options is ScriptObject))
                yield break;
            IEnumerator e = ForIn.JScriptGetEnumerator(options);
            while (e.MoveNext())
                yield return JSConvert.ToString(e.Current, true);
        }

        /// <summary>A value as page text: nothing for null, true/false for booleans.</summary>
        internal static string Text(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                case Missing _:
                case Empty _:
                    return "";
                case bool b:
                    return b ? "true" : "false";
                case DateTime d:
                    return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                case string s:
                    return s;
                default:
                    return JSConvert.ToString(value, true);
            }
        }

        internal static string Escape(object value) => WebUtility.HtmlEncode(Text(value));

        static readonly string[] attributes = { "onchange", "onclick", "style", "size", "id", "title" };

        /// <summary>The options that are HTML attributes (className as class).</summary>
        internal static string Attributes(object options)
        {
            var text = new StringBuilder();
            foreach (string name in attributes)
            {
                object value = Option(options, name);
                if (value != null)
                    text.Append(' ').Append(name).Append("=\"").Append(Escape(value)).Append('"');
            }
            object className = Option(options, "className");
            if (className != null)
                text.Append(" class=\"").Append(Escape(className)).Append('"');
            return text.ToString();
        }

        internal static string Select(object options, Variable v)
        {
            string selected = Text(Option(options, "value") ?? v?.Value);
            var text = new StringBuilder("<select name=\"").Append(Escape(Option(options, "name") ?? v?.Name)).Append('"').Append(Attributes(options)).Append(">\r\n");
            foreach (KeyValuePair<string, string> item in Items(Option(options, "Values"), v))
                text.Append("<option value=\"").Append(Escape(item.Key)).Append('"').Append(item.Key == selected ? " selected=\"selected\"" : "")
                    .Append('>').Append(Escape(item.Value)).Append("</option>\r\n");
            return text.Append("</select>").ToString();
        }

        static IEnumerable<KeyValuePair<string, string>> Items(object values, Variable v)
        {
            if (values is ArrayObject array)
            {
                int length = (int)JSConvert.ToNumber(array.length);
                for (int i = 0; i < length; i++)
                    yield return new KeyValuePair<string, string>(Text(array[i]), Text(array[i]));
                yield break;
            }
            if (values is ScriptObject)
            {
                foreach (string key in Keys(values))
                    yield return new KeyValuePair<string, string>(key, Text(Option(values, key)));
                yield break;
            }
            Variable list = v == null ? null : edvServer.Find(v.Name + ".VALUES", false);
            if (list != null)
            {
                foreach (string line in Text(list.Value).Replace("\r", "").Split('\n'))
                {
                    if (line.Length == 0)
                        continue;
                    int tab = line.IndexOf('\t');
                    yield return tab < 0 ? new KeyValuePair<string, string>(line, line) : new KeyValuePair<string, string>(line.Substring(0, tab), line.Substring(tab + 1));
                }
                yield break;
            }
            object value = v?.Value;
            if (value is bool)
            {
                yield return new KeyValuePair<string, string>("true", "true");
                yield return new KeyValuePair<string, string>("false", "false");
            }
            else
                yield return new KeyValuePair<string, string>(Text(value), Text(value));
        }

        /// <summary>A date input (dd/MM/yyyy) of the variable.</summary>
        internal static string DateTimePicker(object options, Variable v)
        {
            object value = Option(options, "value") ?? v?.Value;
            return "<input type=\"text\" class=\"edvDateTimePicker\" name=\"" + Escape(Option(options, "name") ?? v?.Name) + "\" value=\""
                + Escape(value is DateTime d ? d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : value) + "\"" + Attributes(options) + "/>";
        }

        /// <summary>The icon of a value type (the options' EDVType, else the variable's), with the options' text.</summary>
        internal static string Icon(object options, Variable v) =>
            "<span class=\"edvicon imgEDVType" + Escape(Option(options, "EDVType") ?? v?.ValueType.ToString()) + "\">" + Escape(Option(options, "text")) + "</span>";
    }
}
