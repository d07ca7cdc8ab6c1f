// Stands in for the script host's clock variables (ClassName "VarClock": SYNCHRO.AUTOMATE, ADMIN.EXPORT.SEND.CLOCK,
// SYSTEM.EDVAPPLI.WATCHDOG, GLOBAL.BACKUP.DOWORK …): while the RUN child is true, every PERIOD milliseconds a timer sets
// the variable to true, so that its scripts run. START=true sets RUN to true (the clock starts anew), CANCEL=true sets it
// to false; a new PERIOD (or PERIOD.SECONDS, there from the start) takes effect at once. A clock whose RUN is true in the
// settings runs from the start. A clock whose WHILE child links to a variable (WHILE.@ in the settings) ticks only while
// that variable is true: a tick when it is false stops the clock (RUN false) instead.
using System;
using System.Collections.Generic;
using System.Threading;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class VarClock : VarClass
    {
        static readonly Dictionary<Variable, Timer> timers = new Dictionary<Variable, Timer>();

        protected override string[] Members => new[] { "PERIOD.SECONDS", "START", "CANCEL" };

        public override void Init(Variable v)
        {
            base.Init(v);
            if (JSConvert.ToBoolean(v.Child("RUN", true).StoredValue, true))
                Arm(v);
        }

        public override void Act(Variable owner, string path, Variable set)
        {
            bool on = JSConvert.ToBoolean(set.StoredValue, true);
            switch (path)
            {
                case "RUN":
                    if (on) Arm(owner);
                    else Disarm(owner);
                    break;
                case "START":
                case "CANCEL":
                    if (on) owner.Child("RUN", true).Value = path == "START";
                    break;
                case "PERIOD":
                    if (timers.ContainsKey(owner)) Arm(owner);
                    break;
                case "PERIOD.SECONDS":
                    owner.Child("PERIOD", true).Value = (int)(JSConvert.ToNumber(set.StoredValue) * 1000);
                    break;
            }
        }

        public override bool Read(Variable owner, string path, Variable read, out object value)
        {
            value = path == "PERIOD.SECONDS" ? (object)(JSConvert.ToNumber(owner.Child("PERIOD", true).Value) / 1000) : null;
            return value != null;
        }

        static int Period(Variable clock)
        {
            double period = JSConvert.ToNumber(clock.Child("PERIOD", true).Value);
            return double.IsNaN(period) || period < 1 ? 0 : (int)Math.Min(period, int.MaxValue);
        }

        /// <summary>(Re)starts the clock: its first tick comes one period from now.</summary>
        static void Arm(Variable clock)
        {
            Disarm(clock);
            int period = Period(clock);
            if (period == 0)
            {
                edvServer.Error = clock.Name + " : no PERIOD for the clock";
                return;
            }
            Timer timer = null;
            timer = new Timer(_ => edvServer.Locked(() =>
            {
                if (!timers.TryGetValue(clock, out Timer current) || current != timer)
                    return;
                try
                {
                    if (JSConvert.ToBoolean(clock.Child("WHILE", false)?.Value ?? true, true)) clock.Value = true;
                    else clock.Child("RUN", true).Value = false;
                }
                catch (Exception e) { edvServer.Error = clock.Name + " : " + e.Message; }
                if (timers.TryGetValue(clock, out current) && current == timer)
                    timer.Change(Math.Max(Period(clock), 1), Timeout.Infinite);
            }));
            timers[clock] = timer;
            timer.Change(period, Timeout.Infinite);
        }

        static void Disarm(Variable clock)
        {
            if (timers.TryGetValue(clock, out Timer timer))
            {
                timer.Dispose();
                timers.Remove(clock);
            }
        }
    }
}
