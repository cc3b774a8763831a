// Stand-in for DevExpress SplashScreenManager: ShowForm creates the splash form of the given type and runs it on its own UI thread; CloseForm closes it. A manager made for a parent form shows its wait form (centred on the parent) with ShowWaitForm, sets its texts and closes it with CloseWaitForm.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        private static readonly object Sync = new object();
        private static SplashScreenManager current;

        private readonly ManualResetEventSlim shown = new ManualResetEventSlim(false);
        private Form form;
        private Exception startError;

        private SplashScreenManager() { }

        /// <summary>Creates a form of <paramref name="type"/> (public parameterless constructor) and shows it on a new
        /// UI thread; returns once it is on screen.</summary>
        public static void ShowForm(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (!typeof(Form).IsAssignableFrom(type)) throw new ArgumentException(type + " is not a Form", nameof(type));
            var manager = new SplashScreenManager();
            lock (Sync)
            {
                if (current != null) throw new InvalidOperationException("A splash form is already shown.");
                current = manager;
            }
            var thread = new Thread(() => manager.Run(type)) { IsBackground = true, Name = "Splash: " + type.Name };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            manager.shown.Wait(TimeSpan.FromSeconds(30));
            if (manager.startError != null)
            {
                lock (Sync) if (current == manager) current = null;
                throw new InvalidOperationException("The splash form could not be shown.", manager.startError);
            }
        }

        /// <summary>Closes the splash form; with none shown, throws when <paramref name="throwExceptionIfAlreadyClosed"/>.</summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed = true)
        {
            SplashScreenManager manager;
            lock (Sync)
            {
                manager = current;
                current = null;
            }
            if (manager == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No splash form is shown.");
                return;
            }
            Form splash = manager.form;
            if (splash != null && !splash.IsDisposed && splash.IsHandleCreated)
                splash.BeginInvoke(new MethodInvoker(splash.Close));
        }

        private void Run(Type type)
        {
            try
            {
                form = (Form)Activator.CreateInstance(type);
                if (centerOn is Rectangle parent)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
                }
                form.Shown += (s, e) => shown.Set();
                form.FormClosed += (s, e) => { lock (Sync) if (current == this) current = null; };
            }
            catch (Exception ex)
            {
                startError = ex;
                shown.Set();
                return;
            }
            try { Application.Run(form); }
            finally { shown.Set(); }
        }

        private readonly Form parentForm;
        private readonly Type waitFormType;
        private Rectangle? centerOn;

        /// <summary>A manager for the wait form of type <paramref name="waitFormType"/> (a WaitForm) shown over <paramref name="parentForm"/> (may be null: screen centre).</summary>
        public SplashScreenManager(Form parentForm, Type waitFormType)
        {
            if (waitFormType == null || !typeof(XtraWaitForm.WaitForm).IsAssignableFrom(waitFormType))
                throw new ArgumentException(waitFormType + " is not a WaitForm", nameof(waitFormType));
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        /// <summary>Shows the wait form on its own UI thread, centred on the parent form; returns once it is on screen.</summary>
        public void ShowWaitForm()
        {
            if (form != null && !form.IsDisposed) throw new InvalidOperationException("The wait form is already shown.");
            centerOn = parentForm != null && !parentForm.IsDisposed && parentForm.Visible ? parentForm.Bounds : (Rectangle?)null;
            shown.Reset();
            startError = null;
            var thread = new Thread(() => Run(waitFormType)) { IsBackground = true, Name = "Wait form: " + waitFormType.Name };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.Wait(TimeSpan.FromSeconds(30));
            if (startError != null) throw new InvalidOperationException("The wait form could not be shown.", startError);
        }

        public void SetWaitFormCaption(string caption)
        {
            SendToWaitForm(waitForm => waitForm.SetCaption(caption));
        }

        public void SetWaitFormDescription(string description)
        {
            SendToWaitForm(waitForm => waitForm.SetDescription(description));
        }

        /// <summary>Closes the wait form shown by ShowWaitForm (nothing when none is shown).</summary>
        public void CloseWaitForm()
        {
            Form waitForm = form;
            form = null;
            if (waitForm != null && !waitForm.IsDisposed && waitForm.IsHandleCreated)
                waitForm.BeginInvoke(new MethodInvoker(waitForm.Close));
        }

        private void SendToWaitForm(Action<XtraWaitForm.WaitForm> action)
        {
            if (form is XtraWaitForm.WaitForm waitForm && !waitForm.IsDisposed && waitForm.IsHandleCreated)
                waitForm.Invoke(new MethodInvoker(() => action(waitForm)));
        }
    }
}
