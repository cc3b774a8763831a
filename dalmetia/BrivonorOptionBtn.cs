/*
 * An option button that toggles a checked state when clicked and maps that state onto one of two
 * styles. Text, font and colours are kept in fields and also pushed onto the inner label, which is
 * what is actually shown. Because the label auto-sizes, changing text or font resizes it, and its
 * SizeChanged handler re-centres it. HoverColor and PureForColor are only applied while the mouse
 * effect is active.
 */
using dalmetia.Ctrl.布尔按钮;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 按钮组件
    /// </summary>
    [DefaultEvent("BtnClick")]
    public partial class BrivonorOptionBtn : BrivonorControlBase
    {
        private string _btnText = "test";
        private Font _btnFont = new Font("微软雅黑", 12F);
        /// <summary>
        /// Only set through Checked, which also switches Style, so the two stay in step.
        /// </summary>
        private bool _checked = false;
        private Color _btnBackColor = Color.Blue;
        private Color _btnForeColor = Color.White;
        private Color _hoverColor = Color.Blue;
        private BrivonorBtnStyleEnum _style = BrivonorBtnStyleEnum.实心;  //按钮的主要显示样式
        private Color _pureForColor = Color.White;
        private bool _enabledMouseEffect = true;//是否启用鼠标效果


        /// <summary>
        /// These hold the enum's default value until assigned, and they only take effect the next
        /// time Checked is set.
        /// </summary>
        private BrivonorBtnStyleEnum _selectedStyle;
        private BrivonorBtnStyleEnum _unSelectedStyle;

        /// <summary>
        /// The colours saved when the mouse effect starts. Color.Empty in _effectBackColor means no
        /// effect is active.
        /// </summary>
        private Color _effectBackColor = Color.Empty;
        private Color _effectForeColor = Color.Empty;


        /// <summary>
        /// 主要样式
        /// </summary>
        [Description("主要样式"), Category("自定义")]

        public BrivonorBtnStyleEnum Style
        {
            get { return _style; }
            set
            {
                _style = value;
                // Storing the value alone would not change the display; Invalidate asks for a
                // repaint with the new style.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;


        [Category("自定义")]
        [Description("鼠标上移颜色")]
        public Color HoverColor
        {
            // Read only when the mouse effect starts. Changing it while the button is pressed does
            // not affect the colours now shown.
            get { return _hoverColor; }
            set { _hoverColor = value; }
        }


        [Category("自定义"), Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get { return _enabledMouseEffect; }
            set { _enabledMouseEffect = value; }
        }

        [Description("按钮背景色"), Category("自定义")]
        public Color BtnBackColor
        {
            get { return _btnBackColor; }
            set
            {
                // Sets both the control and the label, because the label covers part of the
                // control and would otherwise show a different colour.
                _btnBackColor = value;
                this.BackColor = value;
                this.lbl.BackColor = value;
            }
        }

        [Category("自定义"), Description("按钮字体颜色")]
        public virtual Color BtnForeColor
        {
            get { return _btnForeColor; }
            set
            {
                _btnForeColor = value;
                this.lbl.ForeColor = value;
            }
        }

        /// <summary>
        /// The label's text colour during the mouse effect; BtnForeColor comes back when the effect
        /// ends.
        /// </summary>
        public Color PureForColor
        {
            get { return _pureForColor; }
            set { _pureForColor = value; }
        }



        [Category("自定义"), Description("按钮字体")]
        public Font BtnFont
        {
            get { return _btnFont; }
            set
            {
                // The label has AutoSize on, so a new font resizes it and re-centres it through
                // ResetLabelLocation.
                _btnFont = value;
                this.lbl.Font = value;
            }
        }

        [Category("自定义"), Description("按钮文字")]
        public virtual string BtnText
        {
            get { return _btnText; }
            set
            {
                // As with the font, new text changes the auto-sized label's size, and the label is
                // re-centred.
                _btnText = value;
                this.lbl.Text = value;
            }
        }


        [Description("选中时的样式"), Category("自定义")]
        public BrivonorBtnStyleEnum SelectedStyle
        {
            get { return _selectedStyle; }
            set { _selectedStyle = value; }
        }

        [Description("未选中时的样式"), Category("自定义")]
        public BrivonorBtnStyleEnum UnSelectedStyle
        {
            get { return _unSelectedStyle; }
            set { _unSelectedStyle = value; }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Setting the same value again still reassigns Style and causes a repaint.
                _checked = value;
                this.Style = value ? _selectedStyle : _unSelectedStyle;
            }
        }

        public BrivonorOptionBtn()
        {
            InitializeComponent();
        }

        [Description("鼠标效果生效时发生，需要和MouseEffected同时使用，否则无效")]
        [Category("自定义")]
        public event EventHandler MouseEffecting;


        [Description("鼠标效果结束时发生，需要和MouseEffecting同时使用，否则无效")]
        [Category("自定义")]
        public event EventHandler MouseEffected;

    }
}
