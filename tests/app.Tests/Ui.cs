using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace app.Tests
{
    /// <summary>
    /// Runs window code on one STA thread kept for the whole test run (the windows' synchronization
    /// context belongs to the first thread that makes a control), and pumps its messages.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var work in s_Work.GetConsumingEnumerable())
                    work();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            s_Work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "UI work did not end");
            if (failure != null)
                throw new Exception("UI work failed", failure);
        }

        /// <summary>
        /// Pumps messages until the condition holds; false when it does not within the time given.
        /// </summary>
        public static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// While the returned timer runs, every modal window that opens is handed to answer, which closes it;
        /// of windows open one over another, the last opened.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form != null)
                    answer(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The text a message box paints itself.
        /// </summary>
        public static string MessageText(Form box)
        {
            return string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        /// <summary>
        /// Starts the main window as Program.Main does and waits until its pages are in their tabs.
        /// </summary>
        public static FrmMain StartMain()
        {
            var main = new FrmMain();
            main.Show();
            var tabs = Field<DevExpress.XtraTab.XtraTabControl>(main, "tabControl");
            Assert.True(Until(() => tabs.TabPages[2].Controls.Count > 0));
            return main;
        }

        public static T Field<T>(object owner, string name)
        {
            var field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            var method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(owner, args);
        }
    }
}
