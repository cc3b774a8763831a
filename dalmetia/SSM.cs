/*
 * Wraps a DevExpress SplashScreenManager to show a wait form over an owner form while work runs.
 * OpenSSM2 creates an instance, shows the form and sets its caption and description. Its caller
 * then updates the form through UpdateLog and must end it with CloseSSM. OpenSSM and OpenSSM_Async
 * do the same around a caller's action and close the form in a finally block, even when the action
 * throws. OpenSSM_LockAsync hands its work to WaitFormDialog instead.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    public class SSM
    {
        /// <summary>
        /// Only OpenSSM2 sets this. An instance created any other way keeps it null, and UpdateLog
        /// and CloseSSM then throw NullReferenceException.
        /// </summary>
        private SplashScreenManager _splashManager;
        internal static SSM AddVal;

        /// <summary>
        /// The constructor is protected, so outside code gets instances through OpenSSM2 or through
        /// a subclass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected SSM()
        {
        }

        /// <summary>
        /// The Chinese default captions are used when the caller gives none. The action callback is
        /// optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenSSM(Form owner, string caption = "请等待", string description = "正在加载中...", Action<SSM> action = null)
        {
            // The form is already showing when action runs. A null action just opens the form and
            // closes it again.
            SSM ssm = OpenSSM2(owner, caption, description);
            try
            {
                action?.Invoke(ssm);
            }
            finally
            {
                // Runs both on success and on exception. An exception from action still propagates
                // after the form closes.
                ssm.CloseSSM();
            }
        }

        /// <summary>
        /// Returns true once action completes. If action throws, the form is closed and the
        /// exception comes back through the returned task, so false is never returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static async Task<bool> OpenSSM_Async(Form owner, string caption = "请等待", string description = "正在加载中...", Func<SSM, Task> action = null)
        {
            SSM ssm = OpenSSM2(owner, caption, description);
            try
            {
                if (action != null)
                {
                    // Awaiting keeps the form open for the whole task. The finally block runs only
                    // after the task has ended.
                    await action(ssm);
                }
            }
            finally
            {
                ssm.CloseSSM();
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SSM OpenSSM2(Form owner, string caption = "请等待", string description = "正在加载中...")
        {
            SSM ssm = new SSM();
            // WaitForm1 is the form type the manager shows, and owner ties that form to the
            // calling form.
            ssm._splashManager = new SplashScreenManager(owner, typeof(WaitForm1));
            ssm._splashManager.ShowWaitForm();
            // Caption and description are set after ShowWaitForm, on the form that is now showing.
            ssm.UpdateLog(caption, description);
            return ssm;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenSSM_LockAsync(Func<WaitFormDialog, Task> doingAction, string caption = "请等待", string desc = "正在加载中...", bool ist2 = false)
        {
            // The arguments are passed through unchanged. ist2 defaults to false.
            WaitFormDialog.OpenWaitFormDialog(doingAction, caption, desc, ist2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateLog(string description)
        {
            // Changes only the description and keeps the caption set earlier.
            _splashManager.SetWaitFormDescription(description);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateLog(string caption, string description)
        {
            _splashManager.SetWaitFormCaption(caption);
            _splashManager.SetWaitFormDescription(description);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseSSM()
        {
            // OpenSSM and OpenSSM_Async call this themselves. Callers of OpenSSM2 must call it to
            // close the form.
            _splashManager.CloseWaitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SSM()
        {
            // RestartVal, CalculateVal and InstantiateVal run once, in this order, before the
            // class is first used. All three have empty bodies.
            RestartVal();
            CalculateVal();
            InstantiateVal();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VisitVal()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SSM PopVal()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InstantiateVal()
        {
        }
    }
}
