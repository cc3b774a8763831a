/*
 * Shows a small wait window whose only visible content is a progress panel with a caption and a
 * description, placed in a one-cell table layout. The layout adds 14 pixels of padding above and
 * below, so the 246 by 66 panel plus 28 pixels fills the 246 by 94 client area. SetCaption and
 * SetDescription write the text that callers send straight into that panel. ProcessCommand hands
 * every command on to the base wait form unchanged.
 */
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
            // This call creates progressPanel, and SetCaption and SetDescription need it. Until it
            // has run, the panel defaults to "请等待" and "正在加载中...".
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per application domain, before the first instance or static member is used. If
        /// any of these calls throws, the type stays unusable afterwards, because every later
        /// access raises TypeInitializationException.
        /// </summary>
        static WaitForm1()
        {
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
            // This line assumes the constructor has already created progressPanel, because there
            // is no null check here.
            progressPanel.Caption = caption;
        }

        /// <summary>
        /// 设置提示窗体描述
        /// </summary>
        /// <param name="description">提示窗体描述</param>
        public override void SetDescription(string description)
        {
            // If a description arrives before the panel exists, it is dropped rather than raising
            // NullReferenceException.
            if (progressPanel != null)
            {
                progressPanel.Description = description;
            }
        }

        /// <summary>
        /// 命令
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="arg">数据</param>
        public override void ProcessCommand(System.Enum cmd, object arg)
        {
            // Passes the command on so the wait form's built-in command handling still applies.
            base.ProcessCommand(cmd, arg);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base dispose also disposes child controls in Controls, which releases the layout
            // panel and the progress panel inside it.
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
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressPanel
            // 
            this.progressPanel.Caption = "请等待";
            this.progressPanel.Description = "正在加载中...";
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(246, 66);
            this.progressPanel.TabIndex = 0;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.progressPanel, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 14, 0, 14);
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(246, 94);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // WaitForm1
            // 
            this.ClientSize = new System.Drawing.Size(246, 94);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "WaitForm1";
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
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
