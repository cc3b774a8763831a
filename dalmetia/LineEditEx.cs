/*
 * Wraps a DevExpress TextEdit in a user control that draws one line along its bottom edge in
 * LineColor and passes most of its properties straight through to the inner editor. The
 * constructor wires the editor's key, focus, validation and value events to handlers here. Those
 * handlers re-raise this control's own Leave and Validating events, which hide the inherited ones.
 * Up and Down step any numeric text by one. After BeUsedAsDecimal switches the editor to a
 * regular-expression mask, some keystrokes are swallowed and a null value is turned back into "0".
 * The constructor ends by fixing the height at 31 pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Diagnostics;
using DevExpress.XtraEditors;
using dalmetia.Common;
namespace dalmetia
{
    [DefaultEvent("BtnClick")]
    public partial class LineEditEx : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Colour of the bottom line drawn by OnPaint.
        /// </summary>
        private Color m_LineColor;
        /// <summary>
        /// Kept here because ForeColor hides the inherited property; the value is pushed to the
        /// inner editor, not to this control.
        /// </summary>
        private Color m_ForeColor;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The inner editor that holds all text and value state; Text, EditValue, ReadOnly and
        /// NullValuePrompt read and write it directly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit m_TextEdit;
        /// <summary>
        /// Most recently constructed instance. It is set at the end of the constructor and cleared
        /// in Dispose only if it still refers to the instance being disposed.
        /// </summary>
        private static LineEditEx s_LastCreated;

        public LineEditEx()
        {
            InitializeComponent();
            //设置LineEdit
            this.m_TextEdit.Properties.BeginInit();
            this.m_TextEdit.Properties.EditValueChangedDelay = 200;
            // With mouse-wheel changes turned off, the value steps only through the Up and Down
            // keys that StepValue handles.
            this.m_TextEdit.Properties.AllowMouseWheel = false;
            // Every key press goes to StepValue, which acts only on Up and Down.
            this.m_TextEdit.KeyDown += new KeyEventHandler(this.StepValue);

            this.m_TextEdit.KeyPress += new KeyPressEventHandler(this.TextEdit_KeyPress);
            this.m_TextEdit.GotFocus += new EventHandler(this.TextEdit_GotFocus);
            this.m_TextEdit.Validating += new CancelEventHandler(this.TextEdit_Validating);
            this.m_TextEdit.TextChanged += new EventHandler(this.TextEdit_TextChanged);
            this.m_TextEdit.EditValueChanged += new EventHandler(this.TextEdit_EditValueChanged);

            this.m_TextEdit.Properties.EndInit();
            //调整整个控件的外观
            this.SetIdeaHeight();

            s_LastCreated = this;
        }

        #region 公共属性

        #region LineColor - 线条颜色

        [Description("线条颜色"), Category("自定义")]
        public Color LineColor
        {
            get
            {
                return m_LineColor;
            }
            set
            {
                m_LineColor = value;
                // Invalidate makes OnPaint redraw the bottom line in the new colour.
                this.Invalidate();
            }
        }

        #endregion

        #region NullValuePrompt - 灰色背景提示文字

        [Description("空文本时的提示信息"), Category("自定义")]
        public string NullValuePrompt
        {
            get { return m_TextEdit.Properties.NullValuePrompt; }
            set { m_TextEdit.Properties.NullValuePrompt = value; }
        }

        #endregion

        #region EnabledMouseEffect - 是否启用鼠标效果

        bool m_EnabledMouseEffect = true;

        [Category("自定义"), Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get { return m_EnabledMouseEffect; }
            set { m_EnabledMouseEffect = value; }
        }

        #endregion

        #region Text - 编辑框的文本

        public override string Text
        {
            get
            {
                return m_TextEdit.Text;
            }
            set
            {
                m_TextEdit.Text = value;
            }
        }

        #endregion

        #region EditValue - 编辑框的值

        /// <summary>
        /// The value lives in the inner editor, so its type varies: after StepValue it is a
        /// decimal, and after TextEdit_Validating it is the editor's text as a string.
        /// </summary>
        public object EditValue
        {
            get
            {
                return m_TextEdit.EditValue;
            }
            set
            {
                m_TextEdit.EditValue = value;
            }
        }

        #endregion

        #region ReadOnly - 只读 

        [Category("自定义"), Description("读写ReadOnly值")]
        public bool ReadOnly
        {
            get
            {
                return m_TextEdit.Properties.ReadOnly;
            }
            set
            {
                m_TextEdit.Properties.ReadOnly = value;
            }
        }

        #endregion

        #region ForeColor － 字体颜色

        [Category("自定义"), Description("字体颜色")]
        public new Color ForeColor
        {
            get
            {
                return m_ForeColor;
            }
            set
            {
                m_ForeColor = value;
                this.m_TextEdit.ForeColor = m_ForeColor;
            }
        }

        #endregion

        #region 子控件 - 文本框（作为内嵌控件时必备）

        /// <summary>
        /// Gives callers direct access to the inner editor, including the properties this control
        /// does not pass through.
        /// </summary>
        public TextEdit TextEditControl
        {
            get { return m_TextEdit; }
        }

        #endregion

        #endregion

        #region 初始化控件为"使用时输入小数类型"，如果必要

        /// <summary>
        /// 初始化控件为"使用时输入小数类型"
        /// </summary>
        public void BeUsedAsDecimal(int decimals = 3)
        {
            //设置限定输入值为小数
            m_TextEdit.Properties.Mask.EditMask = "[-+]?[0-9]*[.]?[0-9]*";
            // The pattern accepts an optional sign, digits and at most one dot, such as -12.5 or
            // .5. Switching the mask type to RegEx also turns on the key filter in
            // TextEdit_KeyPress and the null check in TextEdit_EditValueChanged.
            m_TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            m_TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            m_TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Starts the value at the string "0", so StepValue has something to parse on the first
            // Up or Down.
            m_TextEdit.EditValue = "0";
        }

        #endregion

        #region OnPaint - 绘制线条

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(m_LineColor))
            {
                // Draws across the full width on the last pixel row, Height - 1; at the fixed
                // height of 31 that is row 30.
                e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
            }
        }

        #endregion

        #region 主要事件

        #region BtnClick - 按钮点击事件

        /// <summary>
        /// Raised by OnButtonClick with this control, not the inner editor, as sender.
        /// </summary>
        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick;

        #endregion

        #region Leave - 当控件不再是窗体的活动控件时

        /// <summary>
        /// Hides the inherited Leave. TextEdit_Validating raises it after the inner editor
        /// validates, with null event args.
        /// </summary>
        [Description("当控件不再是窗体的活动控件时发生"), Category("自定义")]
        public new event EventHandler Leave;

        #endregion

        #region Validating - 当控件验证时发生

        /// <summary>
        /// Hides the inherited Validating and is a plain EventHandler, so handlers cannot cancel.
        /// TextEdit_TextChanged raises it on every text change, with null args.
        /// </summary>
        [Description("当控件验证时发生"), Category("自定义")]
        public new event EventHandler Validating;

        #endregion

        #endregion

        #region 事件响应

        #region OnButtonClick - 按钮被点击

        private void OnButtonClick(object sender, EventArgs e)
        {
            if (BtnClick != null)
                BtnClick(this, e);
        }

        #endregion

        #region StepValue - 键盘按下("up" "down")

        /// <summary>
        /// Handles the Down and Up keys. It is also called with null arguments from
        /// TextEdit_EditValueChanged. In that case it only replaces a null EditValue with "0".
        /// </summary>
        private void StepValue(object sender, EventArgs e)
        {
            #region 0.初始条件检测
            // A null value is replaced by "0" and the method stops, even for a real key press.
            // Under the RegEx mask the assignment re-enters here through EditValueChanged and then
            // returns at the next check.
            if (EditValue == null)
            {
                EditValue = "0";
                return;
            }

            var eventKeyDown = e as KeyEventArgs;
            if (eventKeyDown == null)
                return;
            #endregion

            #region 1.变量准备
            string strText = this.m_TextEdit.EditValue.ToString();

            // intDot is -1 when there is no dot, which makes intDot + 1 zero in the format tests
            // below.
            int intDot = strText.IndexOf(".");
            decimal value = 0, step = 1;
            // Text that is not a number, such as the placeholder written by SetIdeaHeight, leaves
            // both the value and the format untouched.
            if (!decimal.TryParse(strText, out value))
                return;
            #endregion

            #region 2.解释按下了一个键
            //2.1 变化 DecimalPlaces的值（当EditValue包含小数假如".",否则DecimalPlaces=0）个数）
            strText = strText.Substring(intDot + 1);
            // The display format keeps as many decimals as the current text has. "12.50" gives
            // intDot 2, tail "50" and format "f2"; "12" has no dot, so the format becomes "d" with
            // FormatType None. This runs before the key is checked, so it also happens for keys
            // other than Up and Down.
            this.m_TextEdit.Properties.DisplayFormat.FormatString = (intDot + 1 != 0 && intDot + 1 >= 0)?"f" + strText.Length:"d";
            this.m_TextEdit.Properties.DisplayFormat.FormatType = (intDot + 1 != 0 && intDot + 1 >= 0)?DevExpress.Utils.FormatType.Numeric:DevExpress.Utils.FormatType.None;

            //2.2 获取m_Value的值
            if (eventKeyDown.KeyCode == Keys.Down)
            {
                //向下方向键
                value = value - step;
                // Down never goes below zero: 0.5 minus 1 is -0.5, which becomes 0.
                if (value <= 0)
                {
                    value = 0;
                }
            }
            else if (eventKeyDown.KeyCode == Keys.Up)
            {
                //向上方向键
                value = value + step;
                // Up stops at 999999999998, one step under the literal bound. Decimal addition
                // keeps the scale, so 1.50 becomes 2.50 and the "f2" format still fits.
                if (value >= 999999999999 - step)
                {
                    value = 999999999999 - step;
                }
            }
            else
            {
                return;
            }
            #endregion

            #region 赋值

            // The result is stored as a decimal, not a string; the next call reads it back through
            // ToString.
            this.m_TextEdit.EditValue = value;

            #endregion
        }

        #endregion

        #region TextEdit_KeyPress - 键盘按下字符输入

        private void TextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The listed character codes are swallowed only under the RegEx mask set by
            // BeUsedAsDecimal, so Enter (13) does not reach the editor in that mode.
            if (m_TextEdit.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx)
            {
                if (e.KeyChar == 13 || e.KeyChar == 32 || e.KeyChar == 45)    //13 回车
                    e.Handled = true;
            }
        }

        #endregion
        #region TextEdit_GotFocus - 获取焦点事件
        /// <summary>
        /// Focus gives the editor the active background colour; TextEdit_Validating sets the
        /// inactive one back.
        /// </summary>
        private void TextEdit_GotFocus(object sender, EventArgs e) { m_TextEdit.BackColor = GlobalResources.EditControlBackColor; }

        #endregion

        #region TextEdit_Validating - 失去焦点事件

        private void TextEdit_Validating(object sender, CancelEventArgs e)
        {
            m_TextEdit.BackColor = GlobalResources.EditControlDisableBackColor;
            // Committing Text into EditValue turns whatever is displayed into a string value, even
            // after StepValue stored a decimal. This happens before Leave is raised.
            m_TextEdit.EditValue = m_TextEdit.Text;
            if (Leave != null)
                Leave(this, null);
        }

        #endregion

        #region TextEdit_TextChanged - 值改变事件

        private void TextEdit_TextChanged(object sender, EventArgs e)
        {
            if (Validating != null)
                Validating(this, null);
        }

        #endregion

        #region TextEdit_EditValueChanged - EditValue值改变事件

        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only the RegEx mask set by BeUsedAsDecimal leads to StepValue; under any other mask
            // type a null value stays null.
            switch (m_TextEdit.Properties.Mask.MaskType)
            {
                case DevExpress.XtraEditors.Mask.MaskType.RegEx:
                    this.StepValue(null, null);
                    break;
            }
        }

        #endregion

        #endregion

        #region 辅助函数
        #region SetIdeaHeight - 设置控件的高度

        /// <summary>
        /// 调整LineEdit的高度(因为LineEdit设定其高度时会取近似值,此方法旨在保证该控件在设计器中所设定的高度)
        /// </summary>
        public void SetIdeaHeight()
        {
            this.m_TextEdit.EditValue = "无值!";//EditValue如果不能预先设置一个值，将会出错。

            // The height is set to 31 pixels here, whatever height the control had before.
            this.Height = 31;
        }
        #endregion
        #region HasInputFocus - 是否含有焦点

        bool HasInputFocus()
        {
            // True only when the inner editor, not this container, has focus.
            return m_TextEdit.Focused;
        }

        #endregion
        #endregion

        #region PrintControlInfo - 打印控件的基本资料

        /// <summary>
        /// Calls to this method are compiled only when the caller defines DEBUG or TRACE, and
        /// Debug.Print itself writes only in DEBUG builds.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE")]
        public void PrintControlInfo()
        {
            Debug.Print("");
            Debug.Print("this.TextEdit.Location" + "\t\t\t" + this.m_TextEdit.Location.ToString());
            Debug.Print("this.TextEdit.Margin" + "\t\t\t" + this.m_TextEdit.Margin.ToString());
            Debug.Print("this.TextEdit.Padding" + "\t\t\t" + this.m_TextEdit.Padding.ToString());

            Debug.Print("this.TextEdit.BorderStyle" + "\t\t" + this.m_TextEdit.BorderStyle.ToString());
            Debug.Print("this.TextEdit.Font" + "\t\t\t" + this.m_TextEdit.Font.ToString());

            Debug.Print("this.TextEdit.ForeColor" + "\t\t" + this.m_TextEdit.ForeColor.ToString());
            Debug.Print("this.TextEdit.Size" + "\t\t\t" + this.m_TextEdit.Size.ToString());
            Debug.Print("this.TextEdit.Height" + "\t\t\t" + this.m_TextEdit.Height.ToString());
            Debug.Print("this.TextEdit.Bounds" + "\t\t\t" + this.m_TextEdit.Bounds.ToString());

            Debug.Print("");
            Debug.Print("this.Location" + "\t\t\t" + this.Location.ToString());
            Debug.Print("this.Margin" + "\t\t\t" + this.Margin.ToString());
            Debug.Print("this.Padding" + "\t\t\t" + this.Padding.ToString());

            Debug.Print("");
            Debug.Print("this.BorderStyle" + "\t\t\t" + this.BorderStyle.ToString());
            Debug.Print("this.Font" + "\t\t\t" + this.Font.ToString());

            Debug.Print("this.ForeColor" + "\t\t\t" + this.ForeColor.ToString());
            Debug.Print("this.Size" + "\t\t\t" + this.Size.ToString());
            Debug.Print("this.Height" + "\t\t\t" + this.Height.ToString());
            Debug.Print("this.Bounds" + "\t\t\t" + this.Bounds.ToString());
        }

        #endregion

        #region dispose - 清理资源

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The check means that disposing an older control leaves a newer one registered.
                if (s_LastCreated == this)
                    s_LastCreated = null;
            }
            base.Dispose(disposing);
        }

        #endregion
        #region RestoreState

        void RestoreState()
        {
        }

        #endregion

        #region static - 初始化某些参数(静态构造函数)

        /// <summary>
        /// Runs once, before the first instance or static member is used. The calls run in the
        /// order shown.
        /// </summary>
        static LineEditEx()
        {
            PrepareCache();
            BuildCache();
        }

        internal static void ClearCache()
        {
        }

        internal static object LookupItem(int index)
        {
            return null;
        }

        internal static bool IsCacheReady()
        {
            return true;
        }

        internal static LineEditEx LookupInstance()
        {
            return null;
        }

        internal static Color ConvertColor(Color color, float amount)
        {
            return Color.Empty;
        }

        internal static void ApplyItems(object first, object second, object third)
        {
        }

        internal static object ConvertItem(object value)
        {
            return null;
        }

        internal static void PrepareCache()
        {
        }

        internal static void BuildCache()
        {
        }

        #endregion
    }
}
