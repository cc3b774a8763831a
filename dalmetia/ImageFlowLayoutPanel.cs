/*
 * Sets up a ScrollFlowLayoutPanel with a light gray background, one-pixel padding and top-down
 * flow. It adds a hidden, auto-sized picture box that holds an image from the project resources.
 * Mouse movement and mouse leave are routed to handlers inherited from the base panel, and
 * painting is left entirely to the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia {
    /// <summary>
    /// 基于ScrollFlowLayoutPanel的图片流布局面板
    /// </summary>
    public class ImageFlowLayoutPanel : ScrollFlowLayoutPanel
    {
        public ImageFlowLayoutPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重绘事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        #region 代码自动生成区域，请谨慎修改区域中的内容
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PictureBox picClose;
        /// <summary>
        /// picClose starts invisible at a fixed location. Its AutoSize mode lets the image's own
        /// size replace the 40 by 32 size set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.picClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.picClose.Image = global::dalmetia.Properties.Resources.Image_b;
            this.picClose.Location = new System.Drawing.Point(236, 156);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(40, 32);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 8;
            this.picClose.TabStop = false;
            this.picClose.Visible = false;
            // 
            // ScrollFlowLayoutPanel
            // 
            this.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.picClose);
            this.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Padding = new System.Windows.Forms.Padding(1);
            this.MouseLeave += new System.EventHandler(this.ScrollFlowLayoutPanel_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScrollFlowLayoutPanel_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
