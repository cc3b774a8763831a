using System;
using System.Windows.Forms;
using DataCollect.CCL;

namespace app
{
    /// <summary>
    /// The status bar under the main window: the program's name, its edition and the session state.
    /// </summary>
    public class BottomWidget : StatusStrip
    {
        private readonly ToolStripStatusLabel m_Name = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel m_State = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleRight };

        public BottomWidget()
        {
            Items.AddRange(new ToolStripItem[] { m_Name, m_State });
        }

        public string AppName => m_Name.Text;

        public void SetAppName(string name, string ext = "")
        {
            m_Name.Text = string.IsNullOrEmpty(ext) ? name : $"{name}({ext})";
        }

        /// <summary>
        /// Shows the licence end time known for this client.
        /// </summary>
        public void RefreshMData()
        {
            m_State.Text = AppCcl.m_node.ExpireTime.HasValue ? $"到期时间：{AppCcl.m_node.ExpireTime:yyyy-MM-dd}" : "未授权";
        }

        /// <summary>
        /// Shows the program's version beside the session state.
        /// </summary>
        public void InitMydata()
        {
            m_State.Text += $"  版本：{Application.ProductVersion}";
        }
    }
}
