using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 等待窗体
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        #region 自定义方法

        private static WaitForm1 InterruptToken = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public WaitForm1()
        {
        }

        /// <summary>
        /// Runs once per application domain, before the first instance or static member is used. If
        /// any of these calls throws, the type stays unusable afterwards, because every later
        /// access raises TypeInitializationException.
        /// </summary>
        static WaitForm1()
        {
            dalmetia.Pools.TaskMerchant.RateObject();
            DeleteWrapper();
            RevertToken();
            CollectWrapper();
        }

        /// <summary>
        /// 设置提示窗体标题
        /// </summary>
        /// <param name="caption">提示窗体标题</param>
        public override void SetCaption(string caption)
        {
        }

        /// <summary>
        /// 设置提示窗体描述
        /// </summary>
        /// <param name="description">提示窗体描述</param>
        public override void SetDescription(string description)
        {
            // Nothing shown here assigns the panel, so the check makes the call a no-op instead of
            // throwing a NullReferenceException when the panel is absent.
            if (progressPanel != null)
            {
                progressPanel.Description = description;
            }
        }

        /// <summary>
        /// 命令
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="cust">数据</param>
        public override void ProcessCommand(System.Enum cmd, object cust)
        {
            // Passes the command on so the wait form's built-in command handling still applies.
            base.ProcessCommand(cmd, cust);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 面板
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        /// <summary>
        /// 表格布局面板控件
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// 发布模型
        /// </summary>
        private void PublishModel()
        {
        }

        internal static void RevertToken()
        {
        }

        internal static void PushWrapper()
        {
        }

        internal static bool DisableToken()
        {
            return true;
        }

        internal static WaitForm1 ResetToken()
        {
            return null;
        }

        internal static object InvokeWrapper(int mini)
        {
            return null;
        }

        internal static object PublishWrapper(object value)
        {
            return null;
        }

        internal static void DeleteWrapper()
        {
        }

        internal static void CollectWrapper()
        {
        }
    }
}
