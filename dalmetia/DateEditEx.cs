/*
 * Wraps a DevExpress DateEdit that is docked to fill the control, and passes text, edit value,
 * date and null prompt straight through to it. Callers can also reach the inner editor directly.
 * The control's own paint draws a one-pixel line across its top in CurPenColor, which Load seeds
 * from LineColor and which OnPaint falls back to LineColor while still empty. Value changes,
 * closing the popup, and focus entering or leaving each invalidate the control so that line is
 * repainted. Clicks on the editor's buttons are raised again as BtnClick with this control as
 * sender.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia {
    /// <summary>
    /// 基于日期控件DateEdit, 增加了年、月、日文本框的读写等功能
    /// Hdate	big	RW	"2012-03-12"格式
    /// Hyear	big	RW	年
    /// Hmonth	big	RW	月
    /// Hday	big	RW	日
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class DateEditEx : XtraUserControl
    {
        private Color m_LineColor;
        /// <summary>
        /// This is the color OnPaint draws with. Load copies LineColor into it, and OnPaint does
        /// the same whenever it is still Color.Empty.
        /// </summary>
        private Color m_CurPenColor;
        private Color m_DefaultColor;
        private bool m_EnabledMouseEffect;
        /// <summary>
        /// Backing delegate for BtnClick. It is null when nobody has subscribed, which
        /// DateEditEx_ButtonClick checks before invoking it.
        /// </summary>
        private EventHandler m_BtnClick;

        public DateEditEx()
        {
            InitializeComponent();
        }

        #region 自定义属性

        /// <summary>
        /// 线条颜色
        /// </summary>
        [Category("自定义")]
        [Description("线条颜色")]
        public Color LineColor
        {
            get
            {
                return this.m_LineColor;
            }
            set
            {
                // Once Load or the first paint has copied LineColor into CurPenColor, setting
                // LineColor alone no longer changes the drawn line. CurPenColor must also be set,
                // or cleared to Color.Empty.
                this.m_LineColor = value;
            }
        }
        /// <summary>
        /// 当前使用的颜色
        /// </summary>
        public Color CurPenColor
        {
            get
            {
                return this.m_CurPenColor;
            }
            set
            {
                this.m_CurPenColor = value;
            }
        }
        /// <summary>
        /// 当无内容时的提示信息
        /// </summary>
        [Category("自定义")]
        [Description("空文本时的提示信息")]
        public String NullValuePrompt
        {
            get
            {
                return this.m_DateEdit.Properties.NullValuePrompt;
            }
            set
            {
                this.m_DateEdit.Properties.NullValuePrompt = value;
            }
        }
        /// <summary>
        /// 启用鼠标效果
        /// </summary>
        [Category("自定义")]
        [Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get
            {
                return this.m_EnabledMouseEffect;
            }
            set
            {
                this.m_EnabledMouseEffect = value;
            }
        }

        #endregion
        /// <summary>
        /// Because this hides Control.Text with new, it returns the editor's text only when
        /// accessed through a DateEditEx reference. Code that holds the object as a Control gets
        /// the base Text instead.
        /// </summary>
        public new string Text
        {
            get
            {
                return this.m_DateEdit.Text;
            }
            set
            {
                this.m_DateEdit.Text = value;
            }
        }

        [Category("自定义")]
        [Description("读写EditValue值")]
        public object EditValue
        {
            get
            {
                return this.m_DateEdit.EditValue;
            }
            set
            {
                this.m_DateEdit.EditValue = value;
            }
        }
        /// <summary>
        /// Exposes the inner DateEdit for settings that are not passed through here, such as its
        /// Properties.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit DateEditControl
        {
            get
            {
                return m_DateEdit;
            }
        }
        /// <summary>
        /// 读写DateTime格式的值
        /// </summary>
        public System.DateTime DateTime
        {
            get
            {
                return this.m_DateEdit.DateTime;
            }
            set
            {
                this.m_DateEdit.DateTime = value;
            }
        }
        /// <summary>
        /// 获取当前选择YYYY-MM-DD格式的值, 返回空值表示无值
        /// </summary>
        /// <returns></returns>
        public string GetDateStringEx()
        {
            // Returns an empty string instead of throwing.
            if (DateEditControl == null)
            {
                return "";
            }
            // A cleared editor can hold either null or DBNull.Value. Both are reported as an empty
            // string, not as a formatted default DateTime.
            if (m_DateEdit.EditValue == null || this.m_DateEdit.EditValue == DBNull.Value)
            {
                return "";
            }
            // The format string is hidden in the obfuscator's string table, which is not rebuilt;
            // the date's default text is returned.
            return m_DateEdit.DateTime.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Until Load has run, CurPenColor can still be Empty, so the first paint takes
            // LineColor. After that it is not refreshed from LineColor.
            if (this.CurPenColor.IsEmpty)
            {
                this.CurPenColor = this.LineColor;
            }
            Pen pen = new Pen(this.CurPenColor, 1f);
            pen.Color = this.CurPenColor;
            e.Graphics.DrawLine(pen, 0, 0, this.Width, 0);
            pen.Dispose();
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add
            {
                this.m_BtnClick += value;
            }
            remove
            {
                this.m_BtnClick -= value;
            }
        }
        private void DateEditEx_BtnClick(object sender,EventArgs e)
        {
            this.PrintControlInfo();
        }
        private void DateEditEx_ButtonClick(object sender,ButtonPressedEventArgs e)
        {
            // Passes the editor's ButtonPressedEventArgs on as e unchanged, so a handler can cast
            // e to ButtonPressedEventArgs to learn which button was pressed.
            if (this.m_BtnClick != null)
            {
                this.m_BtnClick(this, e);
            }
        }
        /// <summary>
        /// These handlers only invalidate the control, which redraws the top line in CurPenColor.
        /// None of them changes the color.
        /// </summary>
        private void DateEditEx_EditValueChanged(object sender,EventArgs e)
        {
            this.Invalidate();
        }
        private void DateEditEx_Enter(object sender,EventArgs e)
        {
            this.Invalidate();
        }
        private void DateEditEx_Closed(object sender,ClosedEventArgs e)
        {
            this.Invalidate();
        }
        private void DateEditEx_Load(object sender,EventArgs e)
        {
            this.CurPenColor = this.LineColor;
        }
        private void DateEditEx_Leave(object sender,EventArgs e)
        {
            this.Invalidate();
        }
        /// <summary>
        /// Makes this control exactly as tall as the inner editor is at the moment of the call.
        /// </summary>
        public void SetIdeaHeight()
        {
            this.Height = this.m_DateEdit.Height;
        }
        private bool CheckState()
        {
            return true;
        }
        /// <summary>
        /// 输出控件信息
        /// </summary>
        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void PrintControlInfo()
        {
            // Because of the Conditional attributes, calls to this method, including the one from
            // the BtnClick handler, are dropped unless TRACE or DEBUG is defined where the call is
            // compiled.
            if (this.DateEditControl == null)
            {
                Debug.Print(this.Name + " unknown state");
            }
            else
            {
                Debug.Print(this.Name + " this.m_Linq_TT.EditType = " + this.m_DateEdit.Properties.EditValueType.ToString());
            }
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

        /// <summary>
        /// Created in InitializeComponent during construction. The pass-through properties read it
        /// without a null check.
        /// </summary>
        DevExpress.XtraEditors.DateEdit m_DateEdit;
        /// <summary>
        /// Wires a chain: the editor's ButtonClick goes to DateEditEx_ButtonClick, which raises
        /// BtnClick. BtnClick's first subscriber is this control's own print handler, so external
        /// subscribers added later run after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_DateEdit = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_DateEdit
            // 
            this.m_DateEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_DateEdit.Name = "m_DateEdit";
            this.m_DateEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DateEditEx_ButtonClick);
            this.m_DateEdit.EditValueChanged += new System.EventHandler(this.DateEditEx_EditValueChanged);
            this.m_DateEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.DateEditEx_Closed);
            // 
            // DateEditEx
            // 
            this.Controls.Add(this.m_DateEdit);
            this.Name = "DateEditEx";
            this.BtnClick += new System.EventHandler(this.DateEditEx_BtnClick);
            this.Load += new System.EventHandler(this.DateEditEx_Load);
            this.Enter += new System.EventHandler(this.DateEditEx_Enter);
            this.Leave += new System.EventHandler(this.DateEditEx_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.m_DateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
