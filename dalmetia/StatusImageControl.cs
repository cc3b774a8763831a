/*
 * Provides a clickable picture button that swaps among default, hovered and pressed images
 * according to mouse movement and a checked flag, plus a helper that links several buttons so one
 * stays checked. Mouse enter, leave and up on the inner picture editor drive the private handlers.
 * The mouse-up handler runs an optional clear action, then raises BtnClick with the control itself
 * as sender. StatusImageControlGroup subscribes one shared handler to every button's BtnClick, and
 * that handler flips Checked, which sets the pressed or default image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace dalmetia
{
    /// <summary>
    /// 带状态的图片控件，支持鼠标上移，点击，分组（含分组内互斥）自定义点击方法等
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class StatusImageControl : XtraUserControl
    {




        #region 构造/析构
        public StatusImageControl()
        {
            InitializeComponent();

            this.pictureEdit.Cursor = Cursors.Hand;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion




        #region 自定义属性及方法


        private Image _defaultImage;

        [Category("自定义"), Description("默认状态下的图片")]
        public Image DefaultImage
        {
            get { return _defaultImage; }
            set { _defaultImage = value; }
        }

        private Image _hoveredImage;

        [Category("自定义"), Description("鼠标上移时的图片")]
        public Image HoveredImage
        {
            get { return _hoveredImage; }
            set { _hoveredImage = value; }
        }

        private Image _pressedImage;

        [Category("自定义"), Description("鼠标按下时的图片")]
        public Image PressedImage
        {
            get { return _pressedImage; }
            set { _pressedImage = value; }
        }

        private bool _checked;

        [Category("自定义"), Description("按钮的勾选状态")]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                // Setting Checked changes the shown image at once: true shows PressedImage, false
                // shows DefaultImage, even when that image is null.
                this.UpdateCheckedImage(this, new EventArgs());
            }
        }




        private EventHandler _btnClick;

        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add { _btnClick += value; }
            remove
            {
                _btnClick -= value;
            }
        }



        private Action _clearSessionAction;

        public Action ClearSessionAction
        {
            get { return _clearSessionAction; }
            set { _clearSessionAction = value; }
        }



        #endregion




        #region 自定义私有方法

        private void UpdateCheckedImage(object sender, EventArgs e)
        {
            if (Checked)
            {
                this.pictureEdit.Image = PressedImage;
            }
            else
            {
                this.pictureEdit.Image = DefaultImage;
            }
        }

        /// <summary>
        /// Wired to the picture editor's MouseEnter. A checked control keeps its pressed image.
        /// </summary>
        private void ShowHoveredImage(object sender, EventArgs e)
        {
            if (!this.Checked)
                if (_hoveredImage != null)
                    this.pictureEdit.Image = _hoveredImage;
        }

        /// <summary>
        /// Wired to the picture editor's MouseLeave. A checked control keeps its pressed image.
        /// </summary>
        private void ResetImage(object sender, EventArgs e)
        {
            if (!this.Checked)
                if (_defaultImage != null)
                    this.pictureEdit.Image = _defaultImage;
        }

        private void OnImageClick(object sender, EventArgs e)
        {
            // The clear action runs before BtnClick is raised, so it sees Checked as it was before
            // any group handler changes it.
            if (this._clearSessionAction != null)
                this._clearSessionAction();
            if (!this.Checked)
                if (_hoveredImage != null)
                    this.pictureEdit.Image = _hoveredImage;
            // For a grouped button the group handler runs here and may set Checked to true,
            // replacing the hovered image just set with PressedImage.
            if (_btnClick != null)
                _btnClick(this, new EventArgs());
        }

        public void PerformClick()
        {
            // Restores the default image first unless checked; the null arguments passed next are
            // not read by OnImageClick.
            this.ResetImage(this.pictureEdit, new EventArgs());

            this.OnImageClick(null, null);
        }


        #endregion




        #region 设计器



        private PictureEdit pictureEdit;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();

            this.pictureEdit.EditValue = global::dalmetia.Properties.Resources.gallery;
            this.pictureEdit.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit.Name = "pictureEdit1";
            this.pictureEdit.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.pictureEdit.Properties.Appearance.Options.UseBorderColor = true;
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Size = new System.Drawing.Size(90, 90);

            this.pictureEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnImageClick);
            this.pictureEdit.MouseEnter += new System.EventHandler(this.ShowHoveredImage);

            // 
            // StatusImageControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureEdit);
            this.Name = "StatusImageControl";
            this.Size = new System.Drawing.Size(90, 90);
            this.pictureEdit.MouseLeave += new System.EventHandler(this.ResetImage);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

    }

    /// <summary>
    /// 按钮分组类，同组按钮可互斥选择（也可以不互斥），并支持按钮点击事件
    /// </summary>
    public class StatusImageControlGroup
    {

        /// <summary>
        /// 带动作 的构造 相当于将基础使用串联起来了
        /// </summary>
        public static void SetSameGroup(Action<object, EventArgs> task, params StatusImageControl[] ctlList)
        {
            // Finds the first checked button in the list. If the clicked button is not that one,
            // the checked button is unchecked, the clicked one is checked and the task runs.
            // Example: with A, B, C and A checked, clicking C unchecks A, checks C and calls task;
            // clicking C again changes nothing and does not call task.
            EventHandler onClick = (sender, e) =>
            {
                // BtnClick is raised with the control as sender, so the cast succeeds for clicks
                // from these buttons.
                StatusImageControl ctlEdt = sender as StatusImageControl;
                if (ctlEdt != null)
                {
                    StatusImageControl ctlSel = null;
                    foreach (StatusImageControl ctl in ctlList)
                    {
                        if (ctl.Checked)
                        {
                            ctlSel = ctl;
                            break;
                        }
                    }
                    if (ctlSel == null || ctlSel != ctlEdt)
                    {

                        if (ctlSel != null)
                            ctlSel.Checked = false;
                        ctlEdt.Checked = true;
                        if (ctlSel == null || (ctlSel != ctlEdt))
                        {
                            if (task != null)
                                task(sender, e);
                        }
                    }
                }
            };

            // Each call adds another subscription, so calling SetSameGroup twice with the same
            // button makes its click run two handlers.
            foreach (StatusImageControl ctl in ctlList)
            {
                ctl.BtnClick += onClick;
            }
        }

        public StatusImageControlGroup()
        {
        }
    }
}
