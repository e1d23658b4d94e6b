using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Drives forms from a test: pumps the message loop while a job runs.</summary>
    public static class Ui
    {
        /// <summary>Pumps events until the condition holds; fails the test after the timeout.</summary>
        public static void WaitFor(Func<bool> done, int timeoutMs = 60000, string what = "the job to end")
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) Assert.Fail("timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        /// <summary>Pumps events for the given time.</summary>
        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes every modal dialog that opens while the action runs (ShowDialog would block the test),
        /// the topmost first (a dialog shown from another dialog's modal loop closes before its owner).</summary>
        public static void DismissDialogs(Action action, Action<Form> seen = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (top != null) { seen?.Invoke(top); top.Close(); }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
