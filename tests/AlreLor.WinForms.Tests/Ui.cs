using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlreLor.Services.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlreLor.WinForms.Tests
{
    /// <summary>Runs test code on one long-lived STA thread with a message loop (async continuations
    /// and Windows Forms state stay on that thread), and answers modal dialogs from a timer.</summary>
    static class Ui
    {
        static Form host;

        static void Start()
        {
            if (host != null) return;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() => { host = new Form(); var handle = host.Handle; ready.Set(); Application.Run(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
        }

        public static void Run(Action body)
        {
            Start();
            Exception error = null;
            var done = new ManualResetEvent(false);
            host.BeginInvoke(new Action(() => { try { body(); } catch (Exception ex) { error = ex; } finally { done.Set(); } }));
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(90)), "UI test timed out");
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Each tick hands the newest open form of the type to the action (once); the timer stops after the time runs out.</summary>
        public static System.Windows.Forms.Timer OnDialog<T>(Action<T> action, int ms = 15000) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            var sw = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null && sw.ElapsedMilliseconds < ms) return;
                timer.Stop();
                if (form != null) action(form);
            };
            timer.Start();
            return timer;
        }

        public static Control Find(Control root, Func<Control, bool> match)
        {
            foreach (Control c in root.Controls)
            {
                if (match(c)) return c;
                var inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }
    }

    /// <summary>Message boxes that record what was shown and answer with a set result.</summary>
    class RecordingMessageBoxes : MessageBoxesBase
    {
        public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
        public DialogResultEx Answer = DialogResultEx.OK;
        public override DialogResultEx Show(string message, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon)
        {
            Shown.Add(message);
            return Answer;
        }
    }
}
