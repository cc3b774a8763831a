using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace dalmetia {
    /// <summary>
    /// 颜色选择控件
    /// </summary>
    public class ColorPicker : XtraUserControl
    {
        /// <summary>
        /// 内部保护的成员信息
        /// </summary>
        /// <value>The m_ full.</value>
        private Boolean m_Full=false;

        public ColorPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 帮助提示信息
        /// </summary>
        [Category("自定义")]
        [Description("帮助提示信息")]
        public String ToolTip
        {
            get
            {
                return (this.m_ColorPickEdit==null)?null:this.m_ColorPickEdit.ToolTip;
            }
            set
            {
                if (this.m_ColorPickEdit!=null)
                {
                this.m_ColorPickEdit.ToolTip=value;
                }
            }
        }

        /// <summary>
        /// 是否有内边框信息
        /// </summary>
        [Category("自定义")]
        [Description("是否有内边框信息")]
        public bool HasInnerBorder
        {
            get
            {
                return (this.m_ColorPickEdit==null)?false:(this.m_ColorPickEdit.BorderStyle==BorderStyles.NoBorder);
            }
            set
            {
                if (this.m_ColorPickEdit!=null)
                {
                this.m_ColorPickEdit.BorderStyle=(value==false)? BorderStyles.Flat:BorderStyles.NoBorder;
                }
            }
        }
        /// <summary>
        /// 选择的颜色
        /// </summary>
        [Category("自定义")]
        [Description("选择的颜色")]
        public Color TargetColor
        {
            get
            {
                return (this.m_ColorPickEdit==null)?Color.White:this.m_ColorPickEdit.Color;
            }
            set
            {
                if (this.m_ColorPickEdit!=null)
                {
                this.m_ColorPickEdit.Color=value;
                }
            }
        }
        /// <summary>
        /// 设置是否显示更多的颜色选择按钮, 有默认次级菜单项目
        /// </summary>
        public bool ShowMoreColorsButton
        {
            set
            {
                if (this.btnMoreColors!=null)
                {
                this.btnMoreColors.Visible=value;
                }
            }
        }
        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="e">e.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Site==null || this.Site.DesignMode==false)
            {   
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// 刷新菜单项目的颜色状态
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void m_ColorPickEdit_MenuManager_PopupMenuShowing(Object sender, EventArgs e)
        {
#if TRACE
            DevExpress.XtraBars.PopupMenuShowingEventArgs args = e as DevExpress.XtraBars.PopupMenuShowingEventArgs;
            if (args != null && args.Menu != null)
            {
                Debug.Print("QQQQQQQQQQQQQQQQQQQQ" + args.Menu.GetType().ToString());
            }
#endif
            return;
        }
        /// <summary>
        /// 更多颜色按钮点击
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void btnMoreColors_Click(Object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    this.m_ColorPickEdit.Color = colorDialog.Color;
                }
            }
        }
        #region 代码自动生成区域，请谨慎修改区域中的内容
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ColorPickEdit m_ColorPickEdit;
        DevExpress.XtraEditors.SimpleButton btnMoreColors;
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_ColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.btnMoreColors = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_ColorPickEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ColorPickEdit
            // 
            this.m_ColorPickEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ColorPickEdit.Name = "m_ColorPickEdit";
            // 
            // btnMoreColors
            // 
            this.btnMoreColors.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMoreColors.Name = "btnMoreColors";
            this.btnMoreColors.Size = new System.Drawing.Size(24, 20);
            this.btnMoreColors.Text = "...";
            this.btnMoreColors.Click += new System.EventHandler(this.btnMoreColors_Click);
            // 
            // ColorPicker
            // 
            this.Controls.Add(this.m_ColorPickEdit);
            this.Controls.Add(this.btnMoreColors);
            this.Name = "ColorPicker";
            ((System.ComponentModel.ISupportInitialize)(this.m_ColorPickEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
