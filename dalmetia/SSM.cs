using DevExpress.XtraSplashScreen;
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// Each instance holds its own SplashScreenManager. The constructor is protected, so outside
    /// code gets an instance only from OpenSSM2 or through the callbacks.
    /// </summary>
    public class SSM
    {
        private SplashScreenManager _splashManager;
        internal static SSM AddVal;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected SSM()
        {
        }

        /// <summary>
        /// The Chinese default captions are used when the caller gives none. The cfg2 callback is
        /// optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenSSM(Form last, string b = "请等待", string c = "正在加载中...", Action<SSM> cfg2 = null)
        {
            SSM ssm = OpenSSM2(last, b, c);
            try
            {
                cfg2?.Invoke(ssm);
            }
            finally
            {
                ssm.CloseSSM();
            }
        }

        /// <summary>
        /// The bool result arrives through the Task, so callers must await it to read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static async Task<bool> OpenSSM_Async(Form first, string visitor = "请等待", string pool = "正在加载中...", Func<SSM, Task> ivk2 = null)
        {
            SSM ssm = OpenSSM2(first, visitor, pool);
            try
            {
                if (ivk2 != null)
                {
                    await ivk2(ssm);
                }
            }
            finally
            {
                ssm.CloseSSM();
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SSM OpenSSM2(Form i, string selection = "请等待", string state = "正在加载中...")
        {
            SSM ssm = new SSM();
            ssm._splashManager = new SplashScreenManager(i, typeof(WaitForm1));
            ssm._splashManager.ShowWaitForm();
            ssm.UpdateLog(selection, state);
            return ssm;
        }

        /// <summary>
        /// This method returns void, so a caller cannot await the supplied callback or catch its
        /// exceptions through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void OpenSSM_LockAsync(Func<WaitFormDialog, Task> info, string ivk = "请等待", string template = "正在加载中...", bool ist2 = false)
        {
            WaitFormDialog.OpenWaitFormDialog(info, ivk, template, ist2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateLog(string def)
        {
            _splashManager.SetWaitFormDescription(def);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateLog(string task, string second)
        {
            _splashManager.SetWaitFormCaption(task);
            _splashManager.SetWaitFormDescription(second);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseSSM()
        {
            _splashManager.CloseWaitForm();
        }

        /// <summary>
        /// Runs once before the first use of SSM, calling the steps in the order shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SSM()
        {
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
