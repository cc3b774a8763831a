/*
 * Wraps a DevExpress ButtonEdit in a user control that draws a coloured line along its bottom edge
 * and exposes the editor's text, value and button through its own properties and events.
 * WorkStatus sets whether the text can be edited and whether the editor's single button appears as
 * Close or Combo. Every text change applies the status again, so the button kind follows whether
 * the text is empty. Layout always leaves the control's last pixel row free for the line, which is
 * redrawn each time the editor paints.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    [DefaultEvent("BtnClick")]
    public partial class ButtonEditEx : DevExpress.XtraEditors.XtraUserControl
    {
        private Color _lineColor = Color.FromArgb(177, 182, 211);
        private bool _enabledMouseEffect = true;
        private Color _focusLineColor = Color.FromArgb(59, 131, 189);
        /// <summary>
        /// Stored so that ButtonEdit_TextChanged can apply the current status again after each text
        /// change.
        /// </summary>
        private EWorkStatus _workStatus = EWorkStatus.eWorkStatusFullOpen;  //控件工作状态


        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;

        /// <summary>
        /// 当控件不再是窗体的活动控件时发生
        /// </summary>
        [Category("自定义"), Description("当控件不再是窗体的活动控件时发生")]
        public new event EventHandler Leave;


        /// <summary>
        /// 当控件验证时发生
        /// </summary>
        [Category("自定义"), Description("当控件验证时发生")]
        public new event EventHandler Validating;


        public ButtonEditEx()
        {
            InitializeComponent();
        }

        #region 属性和方法

        #region 自定义属性


        [Category("自定义"), Description("线条颜色")]
        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                _lineColor = value;
                // Invalidate(true) also repaints the inner editor, whose Paint handler draws the
                // line in the new colour.
                this.Invalidate(true);
            }
        }

        [Category("自定义"), Description("空文本时的提示信息")]
        public string NullValuePrompt
        {
            // Passed straight to the inner editor's properties; nothing is stored in this control.
            get { return buttonEdit1.Properties.NullValuePrompt; }
            set { buttonEdit1.Properties.NullValuePrompt = value; }
        }

        [Category("自定义"), Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get { return _enabledMouseEffect; }
            set { _enabledMouseEffect = value; }
        }
        #endregion


        #region 封装属性

        [Category("自定义"), Description("读写Text值")]
        public new string Text
        {
            // Hides the base Text, so reads and writes go to the editor, not to the user control
            // itself.
            get { return buttonEdit1.Text; }
            set { buttonEdit1.Text = value; }
        }


        [Category("自定义"), Description("读写EditValue值")]
        public object EditValue
        {
            get { return buttonEdit1.EditValue; }
            set { buttonEdit1.EditValue = value; }
        }


        [Category("自定义"), Description("字体颜色")]
        public new Color ForeColor
        {
            get { return buttonEdit1.ForeColor; }
            set { buttonEdit1.ForeColor = value; }
        }


        #endregion


        #region 控件工作状态


        public EWorkStatus WorkStatus
        {
            get
            {
                return _workStatus;
            }
            set
            {
                _workStatus = value;

                // Close unless a case below picks otherwise. An unknown status leaves the editor's
                // settings unchanged but still resets the button to Close.
                ButtonPredefines st = ButtonPredefines.Close;

                switch (value)
                {
                    case EWorkStatus.eWorkStatusFullOpen:
                        buttonEdit1.Properties.ReadOnly = false;
                        buttonEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
                        buttonEdit1.Enabled = true;
                        st = ButtonPredefines.Close;
                        break;
                    case EWorkStatus.eWorkStatusHalfOpen:
                        buttonEdit1.Properties.ReadOnly = true;
                        buttonEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
                        buttonEdit1.Enabled = true;
                        st = ButtonPredefines.Close;
                        // An empty read-only field shows Combo instead of Close. For example, in
                        // HalfOpen, pressing Backspace clears the value, TextChanged applies the
                        // status again, and the button becomes Combo.
                        if (IsTextEmpty)
                        {
                            st = ButtonPredefines.Combo;
                        }
                        break;
                    case EWorkStatus.eWorkStatusAsLineEit:
                        buttonEdit1.Properties.ReadOnly = true;
                        buttonEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                        buttonEdit1.Enabled = true;
                        st = ButtonPredefines.Close;
                        if (IsTextEmpty)
                        {
                            st = ButtonPredefines.Combo;
                        }
                        break;
                    case EWorkStatus.eWorkStatusDisabled:
                        // Unlike the other cases, Enabled is not set here, so the editor keeps
                        // whatever Enabled value it had.
                        buttonEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
                        buttonEdit1.Properties.ReadOnly = true;
                        st = ButtonPredefines.Close;
                        break;
                    default:
                        break;
                }

                // Guards the index below; the designer adds one button, and the kind is written to
                // that first button only.
                if (buttonEdit1.Properties.Buttons.Count > 0)
                {
                    buttonEdit1.Properties.Buttons[0].Kind = st;
                    buttonEdit1.Properties.Buttons[0].Visible = true;
                }
                // Refresh repaints straight away rather than waiting for the next paint cycle.
                this.Refresh();
            }
        }


        public ButtonEdit ButtonEditControl
        {
            get { return buttonEdit1; }
        }


        private bool IsTextEmpty
        {
            // Null text counts as empty.
            get { return string.IsNullOrEmpty(buttonEdit1.Text); }
        }


        #endregion


        #region 控件工作状态
        public enum EWorkStatus
        {
            eWorkStatusFullOpen = 0,//完全可用
            eWorkStatusHalfOpen = 1,//只读，可清除
            eWorkStatusAsLineEit = 2,//标签状态，不可编辑,不可采用快捷键清除
            eWorkStatusDisabled = 3,//完全只读，不可用快捷键清除
        }

        #endregion

        #endregion

        #region 备用方法
        /// <summary>
        /// 当控件用作金额时使用本方法
        /// </summary>
        /// <param name="decimals"></param>
        public void BeUsedAsDecimal(int decimals = 3)
        {
            // Negative counts are clamped to 0. With decimals = 2, the edit mask becomes "F2" and
            // the display format "n2".
            if (decimals < 0)
            {
                decimals = 0;
            }

            string strFormat = string.Format("F{0}", decimals);

            buttonEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            buttonEdit1.Properties.Mask.EditMask = strFormat;
            buttonEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;

            buttonEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The display uses "n", which adds group separators that the "F" edit mask lacks.
            buttonEdit1.Properties.DisplayFormat.FormatString = string.Format("n{0}", decimals);
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        #endregion

        private void ButtonEditEx_SizeChanged(object sender, EventArgs e)
        {
            // Every size change re-lays out the editor so the bottom line is not covered.
            this.SetIdeaHeight();
        }


        private void ButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ButtonPressedEventArgs is forwarded as is, typed as EventArgs.
            BtnClick?.Invoke(sender, e);
        }

        private void ButtonEdit_LostFocus(object sender, EventArgs e)
        {
            // Repaints so the bottom line switches between the focus colour and LineColor.
            this.Invalidate(true);
        }


        private void ButtonEdit_GotFocus(object sender, EventArgs e)
        {
            this.Invalidate(true);
        }

        private void ButtonEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\r':
                    // Enter is treated like a button click and is marked handled, so the editor
                    // does not process it.
                    BtnClick?.Invoke(sender, new EventArgs());
                    e.Handled = true;
                    break;
                case '\b':
                    // Because HalfOpen is read-only, Backspace clears the whole value instead of
                    // deleting one character. In other statuses the key is left to the editor.
                    if (this.WorkStatus == EWorkStatus.eWorkStatusHalfOpen)
                    {
                        this.buttonEdit1.EditValue = null;
                        e.Handled = true;
                    }
                    break;
            }
        }


        private void ButtonEdit_Paint(object sender, EventArgs e)
        {
            // The focus colour is used only when the mouse effect is on and focus is inside the
            // editor.
            Color lineColor = (this.EnabledMouseEffect && this.buttonEdit1.ContainsFocus) ? _focusLineColor : this.LineColor;

            // Draws on this control's surface, not on the editor that raised Paint. The line
            // therefore sits in the row the editor does not cover.
            using (Graphics g = this.CreateGraphics())
            using (Pen p = new Pen(lineColor))
            {
                // The line runs along y = Height - 1, the row that SetIdeaHeight leaves free below
                // the editor.
                g.DrawLine(p,
                    0,
                    this.Height - 1,
                    this.Width - 1,
                    this.Height - 1);
            }
        }

        private void ButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Subscribers get plain EventArgs; the CancelEventArgs is not passed on, so they
            // cannot cancel validation through this event.
            this.Validating?.Invoke(sender, new EventArgs());
        }

        private void ButtonEdit_Leave(object sender, EventArgs e)
        {
            // Passes the editor's Leave on through the hiding Leave event, with new empty
            // arguments.
            this.Leave?.Invoke(sender, new EventArgs());
        }


        private void ButtonEdit_TextChanged(object sender, EventArgs e)
        {
            // Applying the same status again refreshes the button kind from the new text.
            this.WorkStatus = _workStatus;
        }

        /// <summary>
        /// 设置控件高度
        /// </summary>
        public void SetIdeaHeight()
        {
            // Leaves a 2-pixel margin on each side and 1 pixel at the top and bottom. With a
            // 180x38 control, the editor is 176x36 at (2, 1) and covers rows 1 to 36, so row 37 is
            // left for the line.
            this.buttonEdit1.BringToFront();
            this.buttonEdit1.Top = 1;
            this.buttonEdit1.Left = 2;
            this.buttonEdit1.Width = base.Width - 4;
            this.buttonEdit1.Height = base.Height - 2;
        }



		/// <summary>
		/// Because of the Conditional attributes, calls to this method are dropped unless DEBUG or
		/// TRACE is defined where they are compiled.
		/// </summary>
		[Conditional("DEBUG")]
		[Conditional("TRACE")]

		public void PrintControlInfo()
        {
            Console.WriteLine("底部{0}，高度{1}， 控件高度{2}，文本框高度{3}，线条颜色{4}", this.Bottom, this.Height, this.buttonEdit1.Height, this.buttonEdit1.MaskBox.Height, this.LineColor.Name);
        }
    }
}
