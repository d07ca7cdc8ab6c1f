// Stands in for the script host's window variables (ClassName "VarWin": CONSOLE.VISUAL.WIN …) with a Windows Forms form
// on a thread of its own (under Xvfb where there is no screen). SHOW=true opens it (or brings it forward), CLOSE=true closes
// it (as soon as it is shown, if it is still opening); the variable is true while it is open. On opening, the ONLOAD script runs, then WIDTH and HEIGHT size it; the items of
// the CTRLMENUSTRIP child make its menu (a click sets the item to true) with a CTRLxxx child that has an ONCLICK script
// (a click runs it); CTRLLOG, placed at its BOUNDS, shows the lines of the variable its value names. Closing runs ONCLOSING.
// The JScript text that the event scripts give back for the form itself is not run: this host has no JScript compiler.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class VarWin : VarClass
    {
        static readonly Dictionary<Variable, Form> forms = new Dictionary<Variable, Form>();

        protected override string[] Members => new[] { "SHOW", "CLOSE", "WIDTH", "HEIGHT" };

        public override void Act(Variable owner, string path, Variable set)
        {
            if (!JSConvert.ToBoolean(set.StoredValue, true))
                return;
            forms.TryGetValue(owner, out Form form);
            if (path == "SHOW" && form != null)
                form.BeginInvoke((Action)form.Activate);
            else if (path == "SHOW" && !forms.ContainsKey(owner))
            {
                forms[owner] = null;
                var thread = new Thread(() => Run(owner));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            else if (path == "CLOSE" && form != null)
                form.BeginInvoke((Action)form.Close);
            else if (path == "CLOSE")
                forms.Remove(owner);
        }

        static void Run(Variable win)
        {
            try
            {
                Form form = edvServer.Locked(() => Build(win));
                form.Shown += (s, e) => edvServer.Locked(() =>
                {
                    if (!forms.ContainsKey(win))
                        form.BeginInvoke((Action)form.Close);
                    forms[win] = form;
                    win.Value = true;
                });
                form.FormClosing += (s, e) => Event(win, "ONCLOSING");
                form.FormClosed += (s, e) => edvServer.Locked(() =>
                {
                    forms.Remove(win);
                    win.Value = false;
                });
                Application.Run(form);
            }
            catch (Exception e)
            {
                edvServer.Locked(() =>
                {
                    forms.Remove(win);
                    edvServer.Error = win.Name + " : " + e.Message;
                });
            }
        }

        static Form Build(Variable win)
        {
            var form = new Form { Text = win.Name };
            Event(win, "ONLOAD");
            object width = win.Child("WIDTH", true).Value, height = win.Child("HEIGHT", true).Value;
            if (width != null && height != null)
                form.ClientSize = new Size((int)JSConvert.ToNumber(width), (int)JSConvert.ToNumber(height));
            var panel = new Panel { Dock = DockStyle.Fill };
            var menu = new MenuStrip();
            foreach (Variable item in win.Child("CTRLMENUSTRIP", true).GetChildren().Cast<Variable>().Where(c => c.ShortName.StartsWith("MNU", StringComparison.OrdinalIgnoreCase)))
                menu.Items.Add(item.ShortName.Substring(3), null, (s, e) => item.Value = true);
            foreach (Variable control in win.GetChildren().Cast<Variable>().Where(c => c.ShortName.StartsWith("CTRL", StringComparison.OrdinalIgnoreCase) && c.Child("ONCLICK", false) != null))
                menu.Items.Add(control.ShortName.Substring(4), null, (s, e) => Event(control, "ONCLICK"));
            Variable log = win.Child("CTRLLOG", false);
            if (log?.Value is string linked && linked.StartsWith("."))
            {
                var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
                if (log.Child("BOUNDS", true).Value is Rectangle bounds)
                    box.Bounds = bounds;
                else
                    box.Dock = DockStyle.Fill;
                var refresh = new System.Windows.Forms.Timer { Interval = 1000, Enabled = true };
                refresh.Tick += (s, e) => box.Text = edvServer.Locked(() => Lines(edvServer.Find(linked, true).Value));
                form.FormClosed += (s, e) => refresh.Dispose();
                box.Text = Lines(edvServer.Find(linked, true).Value);
                panel.Controls.Add(box);
            }
            form.Controls.Add(panel);
            form.Controls.Add(menu);
            form.MainMenuStrip = menu;
            return form;
        }

        /// <summary>Runs the WHERE script of an event child (ONLOAD, ONCLOSING, ONCLICK) for its effects.</summary>
        static void Event(Variable v, string name)
        {
            Variable e = v.Child(name, false);
            edvServer.Locked(() =>
            {
                try { e?.Where(); }
                catch (Exception ex) { edvServer.Error = e.Name + " : " + ex.Message; }
            });
        }

        static string Lines(object value) => value is IEnumerable list && !(value is string)
            ? string.Join(Environment.NewLine, list.Cast<object>().Select(o => JSConvert.ToString(o, true)))
            : value == null ? "" : JSConvert.ToString(value, true);
    }
}
